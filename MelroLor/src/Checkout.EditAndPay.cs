/*
 * Saves changes to an existing order and runs the checkout payment flows, all on the shared
 * PostgreSQL connection DatabaseManager.fbcon. EditOrder opens one transaction and takes one of
 * two paths: with Settings.Order4Payment set it writes only payment fields onto ORDER_HEADER;
 * otherwise it rewrites the header, deletes the order's detail rows and reinserts them from
 * OrderInfo.orddet, setting the _shouldKitchenPrinter flags as it goes. Both paths then refresh
 * the upload, cash-up and VAT fields, may release an eat-in table and the tables merged with it,
 * and commit. PayAndPrint and PayNoPrint check the amount, branch to the DOJO path or an optional
 * card step, then save and open the till; PayAndPrint also calls DoPrinting, which reads those
 * printer flags and the Settings switches. InitializeClient and GetAuthHeader set the REST client
 * headers for the DOJO calls.
 */
using Npgsql;
using System;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using RestSharp;
using System.Data;
using System.Text;
using static MelroLor.SharedObjects.DatabaseManager;

namespace MelroLor.Forms
{
    public partial class Checkout : Form
    {
        /// <summary>
        /// Returns true only after the transaction commits. On any exception it rolls back, logs
        /// the error, shows a message box and returns false. Settings.Order2Edit is reset to 0 only
        /// on the success path.
        /// </summary>
        private bool EditOrder()
        {
            // Declared outside the try so the catch block can reach it to roll back.
            Npgsql.NpgsqlTransaction trans = null;
            try
            {
                // Every command below is enlisted in this transaction. The header update, the
                // detail deletes and inserts, and the table releases therefore commit or roll back
                // as one unit.
                trans = DatabaseManager.fbcon.BeginTransaction();

                Npgsql.NpgsqlCommand fbcs = new Npgsql.NpgsqlCommand();
                fbcs.Connection = DatabaseManager.fbcon;
                fbcs.Transaction = trans;

                // The value from IsCashedUp is written into ISCASHEDUP twice: by the payment-only
                // update and again by the shared update after both branches.
                short isCashedUp = 0;
                isCashedUp = IsCashedUp();
                // Payment-only path. The order lines are not touched; only totals and payment
                // columns on ORDER_HEADER change.
                if (Settings.Order4Payment)
                {
                    double sCharge; sCharge = OrderInfo.ServiceCharge;

                    // The charged total is the item total plus delivery, service, payment
                    // surcharge and VAT. The doubled plus is a unary plus, so VatCharge is simply
                    // added. Example: 20.00 + 2.50 + 1.00 + 0.50 + 0.00 gives 24.00 before
                    // RoundValue.
                    double dTotal; dTotal = OrderInfo.totalorderprice + OrderInfo.DeliveryCharge + sCharge + OrderInfo.PaymentCharge + +OrderInfo.VatCharge;
                    dTotal = RoundValue(dTotal);
                    // Numeric values are embedded in the SQL as text, and only the two text fields
                    // are bound as parameters. PAID is forced to 1 and ISUPLOADED to 0 on this
                    // path.
                    fbcs.CommandText = "UPDATE ORDER_HEADER set ISUPLOADED=0,ISCASHEDUP=" + isCashedUp.ToString() + ",TOTAL= " + dTotal.ToString() + ", PAID=1,MONEY_TAKEN=" + OrderInfo.AmountReceived.ToString() + ",CHANGE_BACK=" + OrderInfo.ChangeGiven.ToString() + ",PAYMENT_METHOD=@pay_method,PAY_METHOD_ID=" + OrderInfo.PaymentMethod_Id.ToString() + ",HIDDEN_DISCOUNT=" + OrderInfo.HiddenDiscount.ToString() + ",SURCHARGE=" + OrderInfo.PaymentCharge.ToString() + ",PaymentMethodName=@pay_method_name where ORDER_ID=" + OrderInfo.order_header_id.ToString();
                    fbcs.Parameters.AddWithValue("@pay_method", SqlText(OrderInfo.PaymentMethod));
                    fbcs.Parameters.AddWithValue("@pay_method_name", SqlText(OrderInfo.PaymentMethodDescription));

                    fbcs.ExecuteNonQuery();

                    // For eat-in orders with auto-clear on, UpdateTableStatus releases the table
                    // inside a savepoint. If it fails, only the table changes roll back and this
                    // edit continues.
                    if (OrderInfo.Order_Type.ToUpper() == "EATIN" && Settings.AutoClearTables == true)
                    {
                        UpdateTableStatus(ref trans, OrderInfo.Table_Id);
                    }
                    // Both payment-mode flags are cleared here, inside the try and before the
                    // commit.
                    Settings.Order4Payment = false;
                    Settings.ForcePayment = false;
                }
                else
                {
                    // Full-edit path: rewrites the header from OrderInfo and replaces every detail
                    // row of the order.
                    OrderInfo.IsEdited = true;

                    fbcs.CommandType = CommandType.Text;

                    double serviceCharge = OrderInfo.ServiceCharge;

                    double newtotal = OrderInfo.totalorderprice + OrderInfo.DeliveryCharge + serviceCharge + OrderInfo.PaymentCharge + +OrderInfo.VatCharge;

                    newtotal = RoundValue(newtotal);

                    // In PostgreSQL the subquery sees the row as it was before this UPDATE, so
                    // edited_value keeps the previous total. Example: stored total 30.00, new
                    // total 24.00 gives edited_value 30.00 and total 24.00. The statement also
                    // sets order_edited to 1 and writes the fixed amended text.
                    fbcs.CommandText = @"
    UPDATE order_header
    SET
        customer_id = @customer_id,
        total = @total,
        order_type = @order_type,
        order_completed = @order_completed,
        money_taken = @money_taken,
        change_back = @change_back,
        address_id = @address_id,
        eatin_order_group = @eatin_order_group,
        future_order = @future_order,
        edited_value = (
            SELECT total
            FROM order_header
            WHERE order_id = @orderid
        ),
        order_edited = 1,
        payment_method = @pay_method,
        surcharge = @surcharge,
        nett_value = @nett_value,
        disc_value = @disc_value,
        disc_reason = @disc_reason,
        paid = @paid,
        edited_msg = '***** AMENDED ORDER *****',
        trans_type = @transtype,
        service_charge = @service_charge,
        PAY_METHOD_ID = @pay_method_id
    WHERE order_id = @orderid;
";

                    fbcs.Parameters.AddWithValue("@orderid", OrderInfo.order_header_id);
                    fbcs.Parameters.AddWithValue("@customer_id", OrderInfo.Customer_Id);
                    fbcs.Parameters.AddWithValue("@total", newtotal);
                    fbcs.Parameters.AddWithValue("@order_type", OrderInfo.Order_Type);
                    // The boolean is stored as the integer 1 or 0.
                    fbcs.Parameters.AddWithValue("@order_completed", OrderInfo.OrderCompleted ? 1 : 0);
                    fbcs.Parameters.AddWithValue("@money_taken", OrderInfo.AmountReceived);
                    fbcs.Parameters.AddWithValue("@change_back", OrderInfo.ChangeGiven);
                    fbcs.Parameters.AddWithValue("@address_id", OrderInfo.Customer_Address_Id);
                    // On this path eatin_order_group, disc_reason and trans_type are always
                    // written as 0, NULL and 0.
                    fbcs.Parameters.AddWithValue("@eatin_order_group", 0);
                    // future_order takes whatever text the form's wanted-by label shows.
                    fbcs.Parameters.AddWithValue("@future_order", lblWantedBy.Text);
                    fbcs.Parameters.AddWithValue("@pay_method", OrderInfo.PaymentMethod);
                    fbcs.Parameters.AddWithValue("@surcharge", OrderInfo.PaymentCharge);
                    fbcs.Parameters.AddWithValue("@nett_value", OrderInfo.NettValue);
                    fbcs.Parameters.AddWithValue("@disc_value", OrderInfo.DiscountValue);
                    fbcs.Parameters.AddWithValue("@disc_reason", DBNull.Value);

                    // The status is also kept in _paymentStatus for the rest of the form. It is 1
                    // when the amount received covers the item total as rounded by
                    // GetPaymentStatus.
                    _paymentStatus = GetPaymentStatus();
                    fbcs.Parameters.AddWithValue("@paid", _paymentStatus);

                    fbcs.Parameters.AddWithValue("@transtype", 0);
                    fbcs.Parameters.AddWithValue("@service_charge", OrderInfo.ServiceCharge);
                    fbcs.Parameters.AddWithValue("@pay_method_id", OrderInfo.PaymentMethod_Id);

                    fbcs.ExecuteNonQuery();
                    // tMax holds the highest group number already stored for this order. It must
                    // be read before the DELETE below removes those rows.
                    int tMax = 0;

                    string tsql = "Select max(Group_No) FROM TBLORDERDETAILS WHERE " + " ORDER_HEADER_ID=" + OrderInfo.order_header_id.ToString();

                    Npgsql.NpgsqlCommand cmdRead = new Npgsql.NpgsqlCommand();
                    cmdRead.Connection = DatabaseManager.fbcon;
                    cmdRead.Transaction = trans;
                    cmdRead.CommandText = tsql;
                    Npgsql.NpgsqlDataReader reader = cmdRead.ExecuteReader(CommandBehavior.Default);
                    // The reader is closed in finally because the same connection runs the next
                    // commands, and it can hold only one open reader at a time.
                    try
                    {
                        if (reader.Read() == true)
                        {
                            tMax = Convert.ToInt32(reader.GetValue(0));
                        }
                    }
                    finally
                    {
                        reader.Close();
                    }


                    // Both detail tables for the order are emptied, but only TBLORDERDETAILS is
                    // refilled by the loop below.
                    string strSql = "DELETE FROM TBLORDERDETAILS WHERE " + " ORDER_HEADER_ID=" + OrderInfo.order_header_id.ToString();
                    Npgsql.NpgsqlCommand fbcomm1 = new Npgsql.NpgsqlCommand();
                    fbcomm1.Connection = DatabaseManager.fbcon;
                    fbcomm1.Transaction = trans;
                    fbcomm1.CommandText = strSql;
                    fbcomm1.ExecuteNonQuery();


                    strSql = "DELETE FROM TBLORDERDETAILGROUPED WHERE " + " ORDER_HEADER_ID=" + OrderInfo.order_header_id.ToString();
                    Npgsql.NpgsqlCommand fbcomm2 = new Npgsql.NpgsqlCommand();
                    fbcomm2.Connection = DatabaseManager.fbcon;
                    fbcomm2.Transaction = trans;
                    fbcomm2.CommandText = strSql;
                    fbcomm2.ExecuteNonQuery();
                    // Save new changes
                    Npgsql.NpgsqlCommand fbcmdOrderDts = new Npgsql.NpgsqlCommand();
                    fbcmdOrderDts.Connection = DatabaseManager.fbcon;
                    fbcmdOrderDts.Transaction = trans;
                    // Lines whose GroupNo is 0 all join one new group, tMax + 1; every other line
                    // keeps its own group. Example: stored groups 1 to 3 give tMax 3, so two new
                    // lines with GroupNo 0 both get group 4, and a line with GroupNo 2 stays in
                    // group 2.
                    for (int i = 0; i < OrderInfo.orddet.Count; i++)
                    {
                        int myGroup = Convert.ToInt32(OrderInfo.orddet[i].GroupNo);
                        if (myGroup == 0)
                        {
                            myGroup = tMax + 1;
                        }

                        // The column order here must match the order in which the VALUES list is
                        // appended below; each appended value lands in the column at the same
                        // position.
                        string orDtsSql = " INSERT INTO TBLORDERDETAILS (ORDER_HEADER_ID, ORDERDETAILSQTY, " +
                                                                    "ORDDETAILSCODE, " +
                                                                    "ORDDETAILSDESCRIPTION, " +
                                                                    "ORDDETAILSPRICE, " +
                                                                    "ORDDETAILSNOTE, " +
                                                                    "ORDDETAILSNOOFITEMS, " +
                                                                    "ORDDETAILSORDER, " +
                                                                    "IS_COMPLETED," +
                                                                    "ORDDETAILSTYPE," +
                                                                    "ORDDETAILSITEMID," +
                                                                    "ORDDETAILSITEMSIZEID," +
                                                                    "SECONDLANGDESC, " +
                                                                    "PRINTER_NO, " +
                                                                    "GROUP_NO, " +
                                                                    "PAID," +
                                                                    "QUICK_FIND_NO," +
                                                                    "LABEL_PRINTER_NO," +
                                                                    "KITCHEN_SCREEN," +
                                                                    "KITCHEN_PRINTER_2," +
                                                                    "KITCHEN_PRINTER_3," +
                                                                    "KITCHEN_PRINTER_4," +
                                                                    "DELIVERY_PRICE," +
                                                                    "TAKEAWAY_PRICE," +
                                                                    "EATIN_PRICE," +
                                                                    "VATABLE," +
                                                                    "ITEMNAME," +
                                                                    "ITEMDRESSING," +
                                                                    "VAT_AMOUNT" +
                                                                    ") VALUES (";
                        orDtsSql = orDtsSql + OrderInfo.order_header_id.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].OrderItemQty.ToString();
                        orDtsSql = orDtsSql + ", @item_code";
                        orDtsSql = orDtsSql + ", @item_description";
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].ItemPrice.ToString();
                        orDtsSql = orDtsSql + ", @item_note";
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].NoofItem.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].ItemSortOrder.ToString();
                        // IS_COMPLETED is reset to 0 for every rewritten line.
                        orDtsSql = orDtsSql + ", 0 ";
                        orDtsSql = orDtsSql + "," + OrderInfo.orddet[i].ItemType.ToString();
                        orDtsSql = orDtsSql + "," + OrderInfo.orddet[i].ItemId.ToString();
                        orDtsSql = orDtsSql + "," + OrderInfo.orddet[i].ItemSizeId.ToString();
                        // The trailing comma here is why PrinterNo is appended on the next step
                        // without a leading comma.
                        orDtsSql = orDtsSql + ", @second_lang_desc, ";
                        orDtsSql = orDtsSql + OrderInfo.orddet[i].PrinterNo.ToString();
                        orDtsSql = orDtsSql + ", " + myGroup.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].PaidStatus.ToString();
                        orDtsSql = orDtsSql + ", @quick_find_no";
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].LabelPrinterNo.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].KitchenScreenNo.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].PrinterNo2.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].PrinterNo3.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].PrinterNo4.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].DeliveryPrice.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].TakeawayPrice.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].EatInPrice.ToString();
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].vatAble.ToString();
                        orDtsSql = orDtsSql + ", @item_name";
                        orDtsSql = orDtsSql + ", @item_dressing";
                        orDtsSql = orDtsSql + ", " + OrderInfo.orddet[i].VatAmount.ToString();
                        orDtsSql = orDtsSql + ")";

                        fbcmdOrderDts.CommandText = orDtsSql;
                        // Clearing is needed because the command is reused. Without it, each pass
                        // would add a second set of same-named parameters.
                        fbcmdOrderDts.Parameters.Clear();
                        fbcmdOrderDts.Parameters.AddWithValue("@item_code", SqlText(OrderInfo.orddet[i].OrderItemCode));
                        fbcmdOrderDts.Parameters.AddWithValue("@item_description", SqlText(OrderInfo.orddet[i].OrderItemDescription));
                        fbcmdOrderDts.Parameters.AddWithValue("@item_note", SqlText(OrderInfo.orddet[i].ItemNote));
                        fbcmdOrderDts.Parameters.AddWithValue("@second_lang_desc", SqlText(OrderInfo.orddet[i].SecondLangDesc));
                        fbcmdOrderDts.Parameters.AddWithValue("@quick_find_no", SqlText(OrderInfo.orddet[i].QuickFindNumber));
                        fbcmdOrderDts.Parameters.AddWithValue("@item_name", SqlText(OrderInfo.orddet[i].ItemName));
                        fbcmdOrderDts.Parameters.AddWithValue("@item_dressing", SqlText(OrderInfo.orddet[i].ItemDressing));
                        fbcmdOrderDts.ExecuteNonQuery();

                        // A flag is only ever set to true here, never reset. One line routed to a
                        // printer is enough to make DoPrinting print on that printer.
                        if (OrderInfo.orddet[i].PrinterNo > 0)
                            _shouldKitchenPrinter1 = true;
                        if (OrderInfo.orddet[i].PrinterNo2> 0)
                            _shouldKitchenPrinter2 = true;
                        if (OrderInfo.orddet[i].PrinterNo3 > 0)
                            _shouldKitchenPrinter3 = true;
                        if (OrderInfo.orddet[i].PrinterNo4 > 0)
                            _shouldKitchenPrinter4 = true;
                    }
                }

                // Runs after either branch and writes the payment method name and VAT_CHARGE into
                // the same transaction.
                Npgsql.NpgsqlCommand fbcom = new Npgsql.NpgsqlCommand();
                fbcom.Connection = DatabaseManager.fbcon;
                fbcom.Transaction = trans;

                string strSQL = "Update ORDER_HEADER set ISUPLOADED=0,ISCASHEDUP=" + isCashedUp.ToString() + ",PaymentMethodName=@pay_method_name,VAT_CHARGE=" + OrderInfo.VatCharge.ToString() + " where ORDER_ID=" + OrderInfo.order_header_id.ToString();
                fbcom.CommandText = strSQL;
                fbcom.Parameters.AddWithValue("@pay_method_name", SqlText(OrderInfo.PaymentMethodDescription));
                fbcom.ExecuteNonQuery();

                // The test uses totalorderprice, the item total, which excludes delivery, service,
                // surcharge and VAT. Example: items 20.00 plus 2.50 delivery with 20.00 received
                // still releases the tables.
                if (OrderInfo.AmountReceived >= OrderInfo.totalorderprice)
                {
                    if (OrderInfo.Order_Type.ToUpper() == "EATIN" && Settings.AutoClearTables == true)
                    {
                        Npgsql.NpgsqlCommand fbRead = new Npgsql.NpgsqlCommand();
                        fbRead.Connection = DatabaseManager.fbcon;
                        fbRead.Transaction = trans;

                        string[] arrTiedTables = null;
                        // MERGED_WITH holds table ids separated by semicolons. Example: "4;7"
                        // splits into "4" and "7". No row comes back when the column is empty, and
                        // arrTiedTables then stays null.
                        fbRead.CommandText = "Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND EATIN_TABLES_ID=" + OrderInfo.Table_Id.ToString();

                        Npgsql.NpgsqlDataReader reader = fbRead.ExecuteReader(CommandBehavior.Default);
                        if (reader.Read() == true)
                        {
                            arrTiedTables = reader.GetValue(0).ToString().Split(';');
                        }
                        reader.Close();

                        // Only the main table has MERGED_WITH cleared; each tied table just gets
                        // its status and MERGED flag reset.
                        string strTemp = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,MERGED_WITH='' where EATIN_TABLES_ID=" + OrderInfo.Table_Id.ToString();
                        fbRead.CommandText = strTemp;
                        fbRead.ExecuteNonQuery();

                        if (arrTiedTables != null)
                        {
                            for (int i = 0; i < arrTiedTables.Length; i++)
                            {
                                // The id stays a string parameter and is cast to integer in SQL. A
                                // segment that is not a number makes the statement fail and sends
                                // control to the catch block.
                                fbRead.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0 where EATIN_TABLES_ID=CAST(@tied_table_id AS INTEGER)";
                                fbRead.Parameters.Clear();
                                fbRead.Parameters.AddWithValue("@tied_table_id", arrTiedTables[i]);
                                fbRead.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // DecodeOrderItemsInfo and the Order2Edit reset run after the commit, outside the
                // transaction.
                trans.Commit();

                Settings.Order2Edit = 0;
                if (Settings.GroupReceiptItems)
                {
                    DecodeOrderItemsInfo();
                }

                return true;
            }
            catch (Exception ex)
            {
                // The rollback undoes every statement in this method, including the detail
                // deletes, so the stored order is left as it was before the call.
                trans.Rollback();

                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Edit Order");
                System.Windows.Forms.MessageBox.Show("OoPs ! System can not save the order, please contact MelroLor Team", "System Error");
            }

            return false;
        }

        /// <summary>
        /// Null becomes an empty string, so text columns and parameters fed through this helper get
        /// '' rather than NULL.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Runs outside any transaction, so the update takes effect at once. Failures are only
        /// logged and never reported to the caller.
        /// </summary>
        private void MarkAsNotUploaded(int orderId)
        {
            try
            {
                Npgsql.NpgsqlCommand fbcom = new Npgsql.NpgsqlCommand();
                fbcom.Connection = DatabaseManager.fbcon;
                string strSQL = "Update ORDER_HEADER set ISUPLOADED=0 where ORDER_ID=" + orderId.ToString();
                fbcom.CommandText = strSQL;
                fbcom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MarkAsNotUploaded");
            }
        }
        /// <summary>
        /// The item total is formatted with "F", which uses the culture's default number of decimal
        /// digits, and is parsed back before comparing. Example: with two digits, 9.996 becomes
        /// 10.00, and 10.00 received returns 1.
        /// </summary>
        private short GetPaymentStatus()
        {
            double tempTotal = Convert.ToDouble(OrderInfo.totalorderprice.ToString("F"));

            if (OrderInfo.AmountReceived >= tempTotal)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes the first row whose PAY_TYPE matches and returns its PAYID and PAY_DESC; the other
        /// selected columns are read but not used. It returns null when no row matches. The
        /// transaction argument lets it run inside an order transaction that is already open.
        /// </summary>
        private Tuple<int, string> GetPaymentMethodInfo(int payType, Npgsql.NpgsqlTransaction orderTransaction)
        {
            Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand();
            Tuple<int, string> tuple = null;
            cmd.Connection = DatabaseManager.fbcon;
            cmd.Transaction = orderTransaction;
            string strSql = "SELECT a.PAYID, a.PAY_DESC, a.PAY_TYPE, a.IS_CUSTOM, a.PAY_ORDER, a.PAY_CHARGE, a.RECEIPT_TEXT, a.PARTNER_ID "
                  + " FROM PAY_METHOD_TYPES AS a "
                  + " where a.PAY_TYPE= " + payType.ToString();
            cmd.CommandText = strSql;
            Npgsql.NpgsqlDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
            if (reader.Read() == true)
            {
                int payId = Convert.ToInt32(reader.GetValue(0));
                string payDesc = reader.GetValue(1).ToString();

                tuple = new Tuple<int, string>(payId, payDesc);
            }
            reader.Close();
            return tuple;
        }

        /// <summary>
        /// Any failure is swallowed after logging, so the caller keeps going. With a transaction
        /// present, the savepoint lets an error undo only these table updates and clears
        /// PostgreSQL's aborted state so the outer transaction can still commit.
        /// </summary>
        private void UpdateTableStatus(ref Npgsql.NpgsqlTransaction trans, int SelectedTableId)
        {
            try
            {
                if (trans != null)
                    trans.Save("table_release");
                // The release runs only when DatabaseManager.ConnectToDataBase returns true.
                // Otherwise nothing is updated and no error is logged.
                if (DatabaseManager.ConnectToDataBase())
                {
                    string[] arrTiedTables = null;
                    Npgsql.NpgsqlCommand fbRead = new Npgsql.NpgsqlCommand("Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND EATIN_TABLES_ID=" + SelectedTableId.ToString(), DatabaseManager.fbcon);
                    fbRead.Transaction = trans;

                    Npgsql.NpgsqlDataReader reader = fbRead.ExecuteReader(CommandBehavior.Default);
                    if (reader.Read() == true)
                    {
                        arrTiedTables = reader.GetValue(0).ToString().Split(';');
                    }
                    reader.Close();



                    // Same release as in EditOrder: the selected table gets status 1 and its merge
                    // fields cleared, and each listed tied table gets status 1 and MERGED 0.
                    fbRead.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,MERGED_WITH='' where EATIN_TABLES_ID=" + SelectedTableId.ToString();
                    fbRead.ExecuteNonQuery();

                    if (arrTiedTables != null)
                    {
                        for (int i = 0; i < arrTiedTables.Length; i++)
                        {
                            fbRead.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0 where EATIN_TABLES_ID=CAST(@tied_table_id AS INTEGER)";
                            fbRead.Parameters.Clear();
                            fbRead.Parameters.AddWithValue("@tied_table_id", arrTiedTables[i]);
                            fbRead.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback("table_release");
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateTableStatus in Checkout");
            }
        }
        /// <summary>
        /// bOpenTill controls three things: whether the amount is checked, whether the till opens,
        /// and whether the final order screen is shown. isUserPaying is passed on to SaveOrder.
        /// </summary>
        private void PayAndPrint(bool bOpenTill, bool isUserPaying)
        {
            try
            {
                FixSendToPosValue();

                // Both amounts are rounded to two places through text before comparing. Example:
                // due 24.00 and received 20.00 with bOpenTill true shows the message and stops;
                // with bOpenTill false the flow continues.
                if (Convert.ToDouble(OrderInfo.AmountReceived.ToString("0.00")) < Convert.ToDouble(Convert.ToDouble(OrderInfo.AmountDue).ToString("0.00")) & bOpenTill == true)
                {
                    SharedObjects.MessageManager.ShowMessageBox("Please enter valid payment amount for this order ");

                    return;
                }
                // The DOJO description is matched without regard to case and hands the whole flow
                // to SendToDojoAndPrint. The save, till and print steps below are not reached from
                // here.
                if (OrderInfo.PaymentMethodDescription.ToUpper() == "DOJO")
                {
                    SendToDojoAndPrint();
                    return;
                }
                else
                {
                    // Only a CARD payment with the configured PaymentProcessor string must first
                    // pass TakeCardPayment. Every other payment goes straight to saving, and a
                    // failed card step ends the method without saving.
                    if (!(OrderInfo.PaymentMethod == "CARD" && Settings.PaymentProcessor == "Payment Sense") || this.TakeCardPayment())
                    {
                        // If the save fails, the till, printing and form close are all skipped.
                        if (!this.SaveOrder(isUserPaying))
                            return;
                        if (Settings.Cash_Drawer.ToUpper() != "NONE" & bOpenTill == true)
                            this.OpenTill();
                        this.DoPrinting();
                        if (bOpenTill)
                            this.ShowFinalOrderScreen();
                        // Setting DialogResult before Close lets the code that opened this form
                        // see that the payment went through.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveAndPrint");
            }
        }
        /// <summary>
        /// Prints the customer receipt when a receipt printer is configured, then kitchen tickets
        /// and labels. Kitchen tickets and labels are printed only when none of Order4Payment,
        /// Order4SplitPayment or ForcePayment is set.
        /// </summary>
        private void DoPrinting()
        {
            if (Settings.Default_Receipt_Printer != "" && Settings.Default_Receipt_Printer.ToUpper() != "NONE")
            {
                // A split payment prints the split receipt only when PrintSplitReceipt is also on;
                // otherwise the main receipt is printed.
                if (Settings.Order4SplitPayment == true && Settings.PrintSplitReceipt == true)
                {
                    PrintSplitOrder();
                }
                else
                {
                    this.PrintMainReceipt();
                }
            }


            if (Settings.Order4Payment == false && Settings.Order4SplitPayment == false && Settings.ForcePayment == false)
            {
                // Each kitchen printer needs three things: a name other than "NONE" (compared
                // case-sensitively here), a flag set by an order line routed to it, and a
                // non-blank document path.
                if (Settings.Kitchen_Printer_1 != "NONE" && _shouldKitchenPrinter1 == true && Settings.Printer1_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_1, Settings.Printer1Copies, Settings.Printer1_Kitchen_Document_Path, 1);
                }
                if (Settings.Kitchen_Printer_2 != "NONE" && _shouldKitchenPrinter2 == true && Settings.Printer2_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_2, Settings.Printer2Copies, Settings.Printer2_Kitchen_Document_Path, 2);
                }
                if (Settings.Kitchen_Printer_3 != "NONE" && _shouldKitchenPrinter3 == true && Settings.Printer3_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_3, Settings.Printer3Copies, Settings.Printer3_Kitchen_Document_Path, 3);
                }
                if (Settings.Kitchen_Printer_4 != "NONE" && _shouldKitchenPrinter4 == true && Settings.Printer4_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_4, Settings.Printer4Copies, Settings.Printer4_Kitchen_Document_Path, 4);
                }
            }

            if (Settings.Order4Payment == false && Settings.Order4SplitPayment == false && Settings.ForcePayment == false && Settings.PrintLabels == true)
            {
                // Each label printer is used when its name is neither "NONE" nor blank. A
                // per-printer setting decides whether the user is asked first.
                if (Settings.Label_Receipt_Printer_1.ToUpper() != "NONE" && Settings.Label_Receipt_Printer_1.Trim() != "")
                {
                    if (Settings.PrompBeforeLabelPrinter1 == true)
                    {
                        if (MessageManager.ShowYesNoMessageBox("Do you want to print Labels on " + Settings.Label_Receipt_Printer_1 + " ? ") == true)
                        {
                            PrintLabels(Settings.Label_Receipt_Printer_1, Settings.Label_Printer1_Report_Path, 1);
                        }
                    }
                    else
                    {
                        PrintLabels(Settings.Label_Receipt_Printer_1, Settings.Label_Printer1_Report_Path, 1);
                    }
                }
                if (Settings.Label_Receipt_Printer_2.ToUpper() != "NONE" && Settings.Label_Receipt_Printer_2.Trim() != "")
                {
                    if (Settings.PrompBeforeLabelPrinter2 == true)
                    {
                        if (MessageManager.ShowYesNoMessageBox("Do you want to print Labels on " + Settings.Label_Receipt_Printer_2 + " ? ") == true)
                        {
                            PrintLabels(Settings.Label_Receipt_Printer_2, Settings.Label_Printer2_Report_Path, 2);
                        }
                    }
                    else
                    {
                        PrintLabels(Settings.Label_Receipt_Printer_2, Settings.Label_Printer2_Report_Path, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike PayAndPrint, the amount is always checked, and the till and final screen do not
        /// depend on a parameter. This path never prints.
        /// </summary>
        private void PayNoPrint()
        {
            try
            {
                FixSendToPosValue();

                if (Convert.ToDouble(OrderInfo.AmountReceived.ToString("0.00")) < Convert.ToDouble(OrderInfo.AmountDue.ToString("0.00")))
                {
                    SharedObjects.MessageManager.ShowMessageBox("Please enter valid payment amount for this order ");
                    return;
                }
                if (OrderInfo.PaymentMethodDescription.ToUpper() == "DOJO")
                {
                    SendToDojo();
                    return;
                }
                else
                {
                    if (!(OrderInfo.PaymentMethod == "CARD" && Settings.PaymentProcessor == "Payment Sense") || this.TakeCardPayment())
                    {
                        // SaveOrder is always called with true here. Only a successful save opens
                        // the till, shows the final screen and closes the form.
                        if (this.SaveOrder(true))
                        {
                            if (Settings.Cash_Drawer.ToUpper() != "NONE")
                                this.OpenTill();
                            this.ShowFinalOrderScreen();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PayNoPrint");
            }
        }

        /// <summary>
        /// async void, so callers cannot await it. Exceptions from the awaited sale are caught and
        /// logged here. Each call creates a new waiting form and hooks its close and signature
        /// events before starting the sale for the item total.
        /// </summary>
        private async void SendToDojo()
        {
            try
            {
                _frmWaiting = new FrmWaiting("DOJO", OrderInfo.totalorderprice, string.Empty);
                _frmWaiting.Closed += _frmWaiting_Closed_NoPrint;
                _frmWaiting.OnSignatureVerification += async (bool isAccepted) => await HandleSignatureVerificationAsync(isAccepted);

                _frmWaiting.ShowForm();
                await MakeDojoSaleTransactionAsync(OrderInfo.totalorderprice);
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SendToDojo");
            }
        }

        /// <summary>
        /// Both header ids start from the same literal and are replaced by Settings.SoftwareHouseId
        /// and Settings.InstallerId only when those are non-empty. The default headers are sent
        /// with every request made through _client.
        /// </summary>
        private void InitializeClient()
        {
            string SoftwareHouseId = "YOUR_SOFTWARE_HOUSE_ID";
            string InstallerId = "YOUR_SOFTWARE_HOUSE_ID";

            _client = new RestClient(Settings.DojoBaseUrl);

            if (!string.IsNullOrEmpty(Settings.SoftwareHouseId)) SoftwareHouseId = (Settings.SoftwareHouseId);
            if (!string.IsNullOrEmpty(Settings.InstallerId)) InstallerId = (Settings.InstallerId);

            _client.AddDefaultHeader("accept", "application/connect.v2+json");
            _client.AddDefaultHeader("Authorization", GetAuthHeader(Settings.DojoApiKey));
            _client.AddDefaultHeader("Software-House-Id", SoftwareHouseId);
            _client.AddDefaultHeader("Installer-Id", InstallerId);
        }

        /// <summary>
        /// Builds HTTP Basic authentication from the fixed user name "melrolor" and the API key,
        /// base64-encoded from UTF-8 text.
        /// </summary>
        private string GetAuthHeader(string apiKey)
        {
            // String interpolation renders a null apiKey as an empty string, giving just the user
            // name and colon.
            string input = $"{"melrolor"}:{apiKey}";
            byte[] bytes = Encoding.UTF8.GetBytes(input);
            string base64 = Convert.ToBase64String(bytes);

            return $"Basic {base64}";
        }
    }
}
