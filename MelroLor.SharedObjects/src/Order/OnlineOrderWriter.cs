/*
 * Turns one online order into the till's own rows inside a single PostgreSQL transaction.
 * IsImported lets a caller skip an order already saved. SaveOrder resolves the payment method,
 * finds or adds the customer and the address, takes the next ORDER_ID and ORDER_NO under an
 * advisory lock, then inserts the header and its lines. The ids it settles are written back into
 * the OrderInfo and CustomerInfo it was given, so callers read them afterwards.
 * AddAddressParameters fills the address values that the customer and address inserts share.
 */
using System;
using MelroLor.SharedObjects.ZPos.Order;
using Npgsql;

namespace MelroLor.SharedObjects.Order
{
    /// <summary>
    /// Stores an order that came from an online feed (ZPos, Just Eat, franchise link) as the till stores
    /// its own: one ORDER_HEADER row and one TBLORDERDETAILS row per line, numbered in the same trading
    /// day, with the customer and address found by telephone or added. The feeds' engines run on timer
    /// threads, so this uses a connection of its own rather than the shared one.
    /// </summary>
    public static class OnlineOrderWriter
    {
        /// <summary>True when the feed's order is already in ORDER_HEADER.</summary>
        public static bool IsImported(long webOrderId, string vendorName)
        {
            // Opens a short-lived connection per call. The count is keyed on both web id and
            // vendor, so the same web id from two vendors counts as two orders. A null vendor
            // matches rows stored with an empty vendor, which is how SaveOrder stores it.
            using (var connection = new NpgsqlConnection(DatabaseManager.ConnectionString))
            {
                connection.Open();
                var command = new NpgsqlCommand("SELECT COUNT(*) FROM ORDER_HEADER WHERE WEBORDER_ID = @webOrderId AND WEBSITE_VENDOR = @vendor", connection);
                command.Parameters.AddWithValue("@webOrderId", webOrderId);
                command.Parameters.AddWithValue("@vendor", vendorName ?? string.Empty);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Writes the order in one transaction and fills in its OrderId, OrderNo and PaymentMethodId.
        /// A paid order takes the CARD payment method and an unpaid one CASH, as a placed till order does.
        /// </summary>
        public static void SaveOrder(OrderInfo order, long webOrderId, string webOrderNumber, string vendorName, string orderStatus)
        {
            using (var connection = new NpgsqlConnection(DatabaseManager.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    // Every statement is built through this helper so it runs on the one
                    // connection inside the transaction, and all of them commit or roll back
                    // together. If anything throws before Commit, disposing the uncommitted
                    // transaction rolls back every row written so far.
                    NpgsqlCommand Command(string sql)
                    {
                        return new NpgsqlCommand(sql, connection, transaction);
                    }

                    bool paid = order.PayStatus == "PAID";
                    // Looks up PAY_TYPE 2 for a paid order and 0 for an unpaid one, taking the
                    // lowest PAYID. When no row matches, PaymentMethodId keeps the value the order
                    // already had and payDesc keeps its fallback text.
                    var payMethod = Command("SELECT PAYID, PAY_DESC FROM PAY_METHOD_TYPES WHERE PAY_TYPE = @payType ORDER BY PAYID LIMIT 1");
                    payMethod.Parameters.AddWithValue("@payType", paid ? 2 : 0);
                    string payDesc = paid ? "CARD" : "CASH";
                    using (var reader = payMethod.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            order.PaymentMethodId = Convert.ToInt32(reader[0]);
                            payDesc = reader[1].ToString();
                        }
                    }

                    // A missing customerInfo is replaced with an empty one that is never attached
                    // to the order. The lookups and inserts still run, with a missing phone
                    // searched and stored as an empty string.
                    var customer = order.customerInfo ?? new CustomerInfo();
                    // Customers are matched by telephone alone, and the lowest CUSTOMER_ID wins.
                    // ExecuteScalar returns null when no row matches, which is what sends the code
                    // into the insert.
                    var findCustomer = Command("SELECT CUSTOMER_ID FROM CUSTOMERS WHERE TELEPHONE_NO = @tel ORDER BY CUSTOMER_ID LIMIT 1");
                    findCustomer.Parameters.AddWithValue("@tel", customer.PhoneNumber ?? string.Empty);
                    var customerId = findCustomer.ExecuteScalar();
                    if (customerId == null)
                    {
                        // A new customer gets FullAddress in both ADDRESS and FULL_ADDRESS. The
                        // house number, street and building go into POST_CODE_DISTRICT,
                        // POST_CODE_SECTOR and POST_CODE_SUB_SECTOR, and the order's delivery
                        // charge becomes DELIVERY_CHARGE. Both date columns get the current time,
                        // and RETURNING hands the new id back through the same ExecuteScalar.
                        var addCustomer = Command("INSERT INTO CUSTOMERS (TELEPHONE_NO, CUSTOMER_NAME, ADDRESS, FULL_ADDRESS, POST_CODE, CITY, POST_CODE_DISTRICT, POST_CODE_SECTOR, POST_CODE_SUB_SECTOR, DISTANCE, DELIVERY_CHARGE, EMAIL_ADDRESS, GRE, GRN, FLATNO, COMMENTS, MEMBER, NO_MESSAGES, HOAX, DATE_JOINED, LAST_ORDER_DATE) " +
                            "VALUES (@tel, @name, @address, @address, @postCode, @city, @houseNo, @street, @building, @distance, @deliveryCharge, @email, @gre, @grn, '', '', 0, 0, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP) RETURNING CUSTOMER_ID");
                        AddAddressParameters(addCustomer, customer, order.ShippingHandling);
                        addCustomer.Parameters.AddWithValue("@tel", customer.PhoneNumber ?? string.Empty);
                        addCustomer.Parameters.AddWithValue("@name", customer.Name ?? string.Empty);
                        addCustomer.Parameters.AddWithValue("@email", customer.Email ?? string.Empty);
                        customerId = addCustomer.ExecuteScalar();
                    }
                    // Written into the order's customer, or into the throwaway one when the order
                    // had none; the header insert below reads it from there.
                    customer.CustomerId = Convert.ToInt64(customerId);

                    // Only an order with a post code has an address; a collection without one keeps 0.
                    if (!string.IsNullOrEmpty(customer.PostCode))
                    {
                        // An existing address must equal the customer, the post code and the full
                        // address text. Any difference in the text adds another CUSTOMER_ADDRESSES
                        // row for the same customer.
                        var findAddress = Command("SELECT ADDRESS_ID FROM CUSTOMER_ADDRESSES WHERE CUSTOMER_ID = @customerId AND POST_CODE = @postCode AND ADDRESS = @address ORDER BY ADDRESS_ID LIMIT 1");
                        findAddress.Parameters.AddWithValue("@customerId", (int)customer.CustomerId);
                        findAddress.Parameters.AddWithValue("@postCode", customer.PostCode);
                        findAddress.Parameters.AddWithValue("@address", customer.FullAddress ?? string.Empty);
                        var addressId = findAddress.ExecuteScalar();
                        if (addressId == null)
                        {
                            // Inserted with DEFAUL_ADDRESS set to 0, using the same column mapping
                            // as the customer insert through AddAddressParameters.
                            var addAddress = Command("INSERT INTO CUSTOMER_ADDRESSES (CUSTOMER_ID, ADDRESS, FULL_ADDRESS, CITY, POST_CODE, POST_CODE_DISTRICT, POST_CODE_SECTOR, POST_CODE_SUB_SECTOR, DISTANCE, DELIVERY_CHARGE, DEFAUL_ADDRESS, FLATNO, GRE, GRN) " +
                                "VALUES (@customerId, @address, @address, @city, @postCode, @houseNo, @street, @building, @distance, @deliveryCharge, 0, '', @gre, @grn) RETURNING ADDRESS_ID");
                            AddAddressParameters(addAddress, customer, order.ShippingHandling);
                            addAddress.Parameters.AddWithValue("@customerId", (int)customer.CustomerId);
                            addressId = addAddress.ExecuteScalar();
                        }
                        customer.AddressId = Convert.ToInt32(addressId);
                    }

                    // Numbered as Checkout numbers a till order: the highest id plus one, and the next
                    // number within the trading day that starts at Settings.StartTime; under the lock
                    // Checkout takes too, so orders saved at the same moment get their own id and number.
                    LockNumbering(connection, transaction);
                    // The MAX is read only after the lock is held, so a concurrent saver cannot
                    // read the same value. An empty table gives COALESCE(NULL, 0) + 1 = 1.
                    order.OrderId = Convert.ToInt32(Command("SELECT COALESCE(MAX(ORDER_ID), 0) + 1 FROM ORDER_HEADER").ExecuteScalar());
                    // With a StartTime of "04:00", an order saved at 02:30 falls before today's
                    // start, so the trading day runs from yesterday 04:00 to today 04:00. A
                    // StartTime that TimeSpan.Parse cannot read throws, which rolls the whole save
                    // back.
                    var dayStart = DateTime.Today.Add(TimeSpan.Parse(Settings.StartTime));
                    if (DateTime.Now < dayStart) dayStart = dayStart.AddDays(-1);
                    // With ResetOrderAfterZ, numbering carries on across days; otherwise it also
                    // restarts each trading day. Either way only rows with FLAG other than 1 and
                    // ZREPORT_TAKEN 0 or null count, and the newest by ORDER_ID supplies the last
                    // number.
                    var lastNo = Command(Settings.ResetOrderAfterZ
                        ? "SELECT ORDER_NO FROM ORDER_HEADER WHERE FLAG <> 1 AND (ZREPORT_TAKEN = 0 OR ZREPORT_TAKEN IS NULL) ORDER BY ORDER_ID DESC LIMIT 1"
                        : "SELECT ORDER_NO FROM ORDER_HEADER WHERE FLAG <> 1 AND (ZREPORT_TAKEN = 0 OR ZREPORT_TAKEN IS NULL) AND ORDER_DATE BETWEEN @dayStart AND @dayEnd ORDER BY ORDER_ID DESC LIMIT 1");
                    lastNo.Parameters.AddWithValue("@dayStart", dayStart);
                    lastNo.Parameters.AddWithValue("@dayEnd", dayStart.AddDays(1));
                    var lastOrderNo = lastNo.ExecuteScalar();
                    // A last number of 41 gives 42. No row, or a null ORDER_NO, starts again at
                    // Settings.OrderStartNo.
                    order.OrderNo = lastOrderNo == null || lastOrderNo is DBNull ? Settings.OrderStartNo : Convert.ToInt32(lastOrderNo) + 1;

                    // The workstation id goes into both TILL_ID and WS_ID, and the vendor name
                    // into both USERNAME and WEBSITE_VENDOR. Driver, table, shift, kitchen and
                    // cash-up columns get fixed zeros or empty strings.
                    var header = Command("INSERT INTO ORDER_HEADER (ORDER_ID, CUSTOMER_ID, ORDER_DATE, TOTAL, DRIVER_ID, ORDER_TYPE, ORDER_COMPLETED, MONEY_TAKEN, ORDER_NO, CHANGE_BACK, IS_DELETED, " +
                        "TILL_ID, ORDER_CANCELED, ADDRESS_ID, CALL_FILE_NAME, USER_ID, TABLE_ID, PAID, EATIN_ORDER_GROUP, FUTURE_ORDER, CANCELED_REASON, CUSTOMER_NAME, CUST_TELEPHONE, " +
                        "PAYMENT_METHOD, SURCHARGE, DELIVERY_CHARGE, NETT_VALUE, DISC_VALUE, DISC_REASON, SHIFT_NO, KITCHEN_DONE, TRANS_TYPE, WS_ID, SERVICE_CHARGE, PAY_METHOD_ID, " +
                        "TOTAL_GUESTS, SERVICE_CHARGES_PAID, FLAG, HIDDEN_DISCOUNT, WORKSTATIONNAME, USERNAME, PAYMENTMETHODNAME, ORDERUNIQUEID, ISCASHEDUP, VAT_CHARGE, CASH_TAKEN, CARD_TAKEN, " +
                        "ZREPORT_TAKEN, ORDER_NOTES, WEBORDER_ID, WEB_ORDER_NUMBER, WEBSITE_VENDOR, ORDER_STATUS) VALUES " +
                        "(@orderId, @customerId, @orderDate, @total, 0, @orderType, 0, @received, @orderNo, 0, 0, @wsId, 0, @addressId, '', 0, 0, @paid, 0, '', '', @name, @tel, " +
                        "@payDesc, @surcharge, @deliveryCharge, @nett, @discount, '', 0, 0, 0, @wsId, 0, @payId, 0, 0, 0, 0, @wsName, @vendor, @payName, @uniqueId, 0, 0, 0, @cardTaken, " +
                        "0, @notes, @webOrderId, @webOrderNumber, @vendor, @status)");
                    header.Parameters.AddWithValue("@orderId", order.OrderId);
                    header.Parameters.AddWithValue("@customerId", (int)customer.CustomerId);
                    header.Parameters.AddWithValue("@orderDate", order.OrderDateTime);
                    header.Parameters.AddWithValue("@total", order.TotalAmount);
                    header.Parameters.AddWithValue("@orderType", order.OrderType);
                    header.Parameters.AddWithValue("@received", order.AmountReceived);
                    header.Parameters.AddWithValue("@orderNo", order.OrderNo);
                    header.Parameters.AddWithValue("@wsId", Settings.WorkStation_Id);
                    header.Parameters.AddWithValue("@addressId", customer.AddressId);
                    header.Parameters.AddWithValue("@paid", paid ? 1 : 0);
                    header.Parameters.AddWithValue("@name", customer.Name ?? string.Empty);
                    header.Parameters.AddWithValue("@tel", customer.PhoneNumber ?? string.Empty);
                    header.Parameters.AddWithValue("@payDesc", payDesc);
                    header.Parameters.AddWithValue("@surcharge", order.Surcharge);
                    header.Parameters.AddWithValue("@deliveryCharge", order.ShippingHandling);
                    header.Parameters.AddWithValue("@nett", order.NetAmount);
                    header.Parameters.AddWithValue("@discount", order.DiscountValue);
                    header.Parameters.AddWithValue("@payId", order.PaymentMethodId);
                    header.Parameters.AddWithValue("@wsName", Settings.WorkStation_Name ?? string.Empty);
                    header.Parameters.AddWithValue("@vendor", vendorName ?? string.Empty);
                    // The feed's own payment type name is used when present; the PAY_METHOD_TYPES
                    // description is used only when it is null.
                    header.Parameters.AddWithValue("@payName", order.PaymentType ?? payDesc);
                    // Joins the formatted company name, the new ORDER_ID and the current time as
                    // yyMMddHHmm, with no separators.
                    header.Parameters.AddWithValue("@uniqueId", string.Format("{0}{1}{2:yyMMddHHmm}", Settings.GetFormattedCompanyName(), order.OrderId, DateTime.Now));
                    // Card takings are the amount received only for a paid order. CASH_TAKEN is
                    // always stored as 0.
                    header.Parameters.AddWithValue("@cardTaken", paid ? order.AmountReceived : 0m);
                    header.Parameters.AddWithValue("@notes", order.OrderNotes ?? string.Empty);
                    header.Parameters.AddWithValue("@webOrderId", webOrderId);
                    header.Parameters.AddWithValue("@webOrderNumber", webOrderNumber ?? string.Empty);
                    header.Parameters.AddWithValue("@status", orderStatus);
                    header.ExecuteNonQuery();

                    // ORDDETAILSPRICE is the line total, as the till stores it; the description is the
                    // name with the options on the next line, which MainPage splits into name and dressing.
                    var lines = order.orderDetail ?? new OrderDetail[0];
                    // A null orderDetail counts as no lines, leaving a header with no
                    // TBLORDERDETAILS rows. ORDDETAILSORDER numbers the lines from 1 in feed
                    // order.
                    for (int i = 0; i < lines.Length; i++)
                    {
                        var line = lines[i];
                        // Price is the line total, so a line of 3 at 7.50 gives a unit price of
                        // 2.50, stored rounded to two places in the delivery, takeaway and eat-in
                        // price columns. A zero or negative quantity keeps the line total as the
                        // unit price.
                        var unitPrice = line.Quantity > 0 ? line.Price / line.Quantity : line.Price;
                        var detail = Command("INSERT INTO TBLORDERDETAILS (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSCODE, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, ORDDETAILSNOTE, " +
                            "ORDDETAILSNOOFITEMS, ORDDETAILSORDER, IS_COMPLETED, ORDDETAILSTYPE, ORDDETAILSITEMID, ORDDETAILSITEMSIZEID, SECONDLANGDESC, PRINTER_NO, GROUP_NO, PAID, " +
                            "QUICK_FIND_NO, LABEL_PRINTER_NO, KITCHEN_SCREEN, KITCHEN_PRINTER_2, KITCHEN_PRINTER_3, KITCHEN_PRINTER_4, DELIVERY_PRICE, TAKEAWAY_PRICE, EATIN_PRICE, " +
                            "VATABLE, ITEM_CATEGORY_NAME, FOOD_GROUP_NAME, ITEMNAME, ITEMDRESSING, VAT_AMOUNT) VALUES " +
                            "(@orderId, @qty, '', @description, @price, @note, '1', @sortOrder, 0, 0, 0, 0, '', 0, 0, @paid, '', 0, 0, 0, 0, 0, @unitPrice, @unitPrice, @unitPrice, " +
                            "0, '', '', @itemName, @dressing, 0)");
                        detail.Parameters.AddWithValue("@orderId", order.OrderId);
                        detail.Parameters.AddWithValue("@qty", line.Quantity);
                        // With a topping of "Extra cheese", the description is the item name, then
                        // CR LF, then "Extra cheese". ITEMNAME and ITEMDRESSING also keep the two
                        // parts separately.
                        detail.Parameters.AddWithValue("@description", string.IsNullOrEmpty(line.ItemTopping) ? line.ItemName : line.ItemName + "\r\n" + line.ItemTopping);
                        detail.Parameters.AddWithValue("@price", line.Price);
                        detail.Parameters.AddWithValue("@note", line.ItemNotes ?? string.Empty);
                        detail.Parameters.AddWithValue("@sortOrder", i + 1);
                        // Each line's PAID flag follows the order's: 1 when paid and 0 otherwise,
                        // passed as a short.
                        detail.Parameters.AddWithValue("@paid", (short)(paid ? 1 : 0));
                        detail.Parameters.AddWithValue("@unitPrice", Math.Round(unitPrice, 2));
                        detail.Parameters.AddWithValue("@itemName", line.ItemName ?? string.Empty);
                        detail.Parameters.AddWithValue("@dressing", line.ItemTopping ?? string.Empty);
                        detail.ExecuteNonQuery();
                    }

                    // Committing also releases the numbering lock, so a concurrent saver waits
                    // from its lock call until this point.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Holds, until the transaction ends, the lock under which a new order takes the highest
        /// ORDER_ID and ORDER_NO plus one (here and in Checkout), on every till of the database.
        /// </summary>
        public static void LockNumbering(NpgsqlConnection connection, NpgsqlTransaction transaction)
        {
            // pg_advisory_xact_lock blocks until no other transaction holds the key from
            // hashtext('ORDER_HEADER'), and it is released only at commit or rollback. The caller
            // must therefore keep one transaction open across the MAX reads and the inserts. Every
            // writer must use this same key for the numbers to stay unique.
            new NpgsqlCommand("SELECT pg_advisory_xact_lock(hashtext('ORDER_HEADER'))", connection, transaction).ExecuteNonQuery();
        }

        /// <summary>
        /// Any null text field becomes an empty string. The delivery charge comes from the order,
        /// not from the customer.
        /// </summary>
        static void AddAddressParameters(NpgsqlCommand command, CustomerInfo customer, decimal deliveryCharge)
        {
            command.Parameters.AddWithValue("@address", customer.FullAddress ?? string.Empty);
            command.Parameters.AddWithValue("@postCode", customer.PostCode ?? string.Empty);
            command.Parameters.AddWithValue("@city", customer.City ?? string.Empty);
            command.Parameters.AddWithValue("@houseNo", customer.HouseNo ?? string.Empty);
            command.Parameters.AddWithValue("@street", customer.Street ?? string.Empty);
            command.Parameters.AddWithValue("@building", customer.Building ?? string.Empty);
            command.Parameters.AddWithValue("@distance", customer.Distance);
            command.Parameters.AddWithValue("@deliveryCharge", deliveryCharge);
            command.Parameters.AddWithValue("@gre", customer.Gre ?? string.Empty);
            command.Parameters.AddWithValue("@grn", customer.Grn ?? string.Empty);
        }
    }
}
