/*
 * Reads and updates eat-in table and order rows for the PAT terminal handlers. A table is named by
 * TABLE_NAME, which GetTableId turns into EATIN_TABLES_ID, and the newest EATIN order on that id
 * is taken as the table's order for receipts, amounts and payments. Locking follows a fixed order
 * of checks: the name must be non-empty, the table must not be locked already and it must have
 * TABLE_STATUS 0 before IS_LOCKED is set. Most methods catch and log their own exceptions and
 * return null, false or 0 instead, so callers see a failure only as an empty result.
 */
using System;
using System.Collections.Generic;
using MelroLor.PaymentSense.ResponseMessages.PAT;
using System.Data;
using Npgsql;

namespace MelroLor.SharedObjects.PatManager.Helpers
{
    public static class TableController
    {
        /// <summary>
        /// Doubles each single quote, so a name such as O'Neil goes into the quoted SQL literal as
        /// O''Neil; null is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when the update reports success. An empty name, a table already
        /// locked, a table with no order, a failed database connection or an exception all give
        /// false.
        /// </summary>
        public static bool LockTable(string tableName)
        {
            if (string.IsNullOrEmpty(tableName) || IsTableAlreadyLocked(tableName) || !IsOrderOnTable(tableName))
                return false;

            try
            {
                if (DatabaseManager.ConnectToDataBase())
                    return  DatabaseManager.ExecuteUpdateStatement("Update EATIN_TABLES set IS_LOCKED=1 where TABLE_NAME='" + EscapeSqlValue(tableName) + "'");
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "LockTable");
            }
            return false;
        }

        /// <summary>
        /// Unlocks without checking the current state, so unlocking a table that is already
        /// unlocked still runs the update; an empty name returns false.
        /// </summary>
        public static bool UnLockTable(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                return false;

            try
            {
                if (DatabaseManager.ConnectToDataBase())
                    return DatabaseManager.ExecuteUpdateStatement("Update EATIN_TABLES set IS_LOCKED=0 where TABLE_NAME='" + EscapeSqlValue(tableName) + "'");
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "UnLockTable");
            }
            return false;
        }

        /// <summary>
        /// Lists active, unlocked tables whose TABLE_STATUS is 0, the status that IsOrderOnTable
        /// treats as having an order and that TakePayment sets to 1 when it clears a table. Returns
        /// the names sorted by name, or null when none match, the connection fails or the query
        /// throws.
        /// </summary>
        public static IList<string> GetBusyTableList()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtTable = DatabaseManager.ExecuteSelectStatement(@"SELECT a.EATIN_TABLES_ID, a.TABLE_NAME, a.XPOS, a.YPOS, a.WIDTH, a.HEIGHT, a.TABLE_SHAPE, a.TABLE_IMAGE, a.TABLE_STATUS, a.TABLE_SEATS, a.TABLE_COLOR FROM EATIN_TABLES AS a where a.IS_ACTIVE=1 and a.TABLE_STATUS=0 AND IS_LOCKED=0 order by a.TABLE_NAME");
                    
                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                        IList<string> tableList = new List<string>();
                        for (int i = 0; i < dtTable.Rows.Count; i++)
                        {
                            tableList.Add(dtTable.Rows[i]["TABLE_NAME"].ToString());
                        }
                        return tableList;
                    }
                
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "GetBusyTableList");
            }
            return null;
        }

        /// <summary>
        /// Returns 0 when the name is unknown or the lookup fails, and callers put that 0 straight
        /// into their TABLE_ID filter.
        /// </summary>
        private static int GetTableId(string tableName)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtTable = DatabaseManager.ExecuteSelectStatement(@"SELECT a.EATIN_TABLES_ID FROM EATIN_TABLES AS a where a.TABLE_NAME='" + EscapeSqlValue(tableName) + "'");
                    if (dtTable != null && dtTable.Rows.Count > 0)
                        return Convert.ToInt32(dtTable.Rows[0]["EATIN_TABLES_ID"]);
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "GetTableId");
            }
            return 0;
        }

        /// <summary>
        /// Takes the table's newest EATIN order by ORDER_ID and builds its receipt from the order's
        /// detail rows; a null TOTAL or SERVICE_CHARGE shows as 0.00. Returns null when no order is
        /// found or any step fails.
        /// </summary>
        public static List<ReceiptLine> GetEposReceipt(string tableName)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtTable = DatabaseManager.ExecuteSelectStatement(@"SELECT a.ORDER_ID, a.ORDER_DATE, a.TOTAL, a.ORDER_TYPE, a.MONEY_TAKEN, a.ORDER_NO, a.TILL_ID, a.USER_ID, a.TABLE_ID, a.PAID, a.CUSTOMER_NAME, a.CUST_TELEPHONE, a.NETT_VALUE, a.DISC_VALUE, a.KITCHEN_DONE, a.SERVICE_CHARGE, a.TOTAL_GUESTS, c.TABLE_NAME, a.SERVICE_CHARGES_PAID FROM ORDER_HEADER a, EATIN_TABLES c WHERE a.TABLE_ID = c.EATIN_TABLES_ID AND a.ORDER_TYPE = 'EATIN' AND a.TABLE_ID = " + GetTableId(tableName) + " ORDER BY a.ORDER_ID DESC LIMIT 1");

                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                        int    orderId = Convert.ToInt32(dtTable.Rows[0]["ORDER_ID"]);
                        // DataRow lookup by column name falls back to a case-insensitive match, so
                        // ORDER_No reads the ORDER_NO column.
                        string orderNo = dtTable.Rows[0]["ORDER_No"].ToString();
                        double totalAmount    = DBNull.Value.Equals(dtTable.Rows[0]["TOTAL"]) ? 0 : Convert.ToDouble(dtTable.Rows[0]["TOTAL"]);
                        double serviceCharges = DBNull.Value.Equals(dtTable.Rows[0]["SERVICE_CHARGE"]) ? 0 : Convert.ToDouble(dtTable.Rows[0]["SERVICE_CHARGE"]);
                        double discountValue  = 0;
                        if (!DBNull.Value.Equals(dtTable.Rows[0]["DISC_VALUE"]))
                            discountValue = Convert.ToDouble(dtTable.Rows[0]["DISC_VALUE"]);
                        // Amounts are passed on as strings with two decimals, so 12.5 appears on
                        // the receipt as 12.50.
                        return GetLastOrderDetail(orderId,tableName,orderNo,totalAmount.ToString("0.00"), serviceCharges.ToString("0.00"));
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "GetEposReceipt");
            }
            return null;
        }

        /// <summary>
        /// Reads the order's detail rows by ORDER_HEADER_ID in ORDDETAILSNUMBER order. A null table
        /// from the query gives null, while zero rows still give a receipt with only the headers
        /// and totals.
        /// </summary>
        private static List<ReceiptLine> GetLastOrderDetail(int orderId, string tableName, string orderNo, string totalAmount, string serviceCharges)
        {
            try
            {
                DataTable tableDetails = DatabaseManager.ExecuteSelectStatement(@"select a.ORDDETAILSNUMBER,a.ORDERDETAILSQTY,a.ORDDETAILSDESCRIPTION,a.ORDDETAILSPRICE,a.ORDDETAILSNOTE,a.ORDDETAILSORDER,a.USERID,a.GROUP_NO,a.PAID from TBLORDERDETAILS AS a where a.ORDER_HEADER_ID=" + orderId + " order by ORDDETAILSNUMBER ASC");
                if (tableDetails != null)
                    return BuildEposReceipt(tableDetails, tableName, orderNo, totalAmount, serviceCharges);
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "GetLastOrderDetail");
            }
            return null;
        }

        /// <summary>
        /// Builds the receipt from top to bottom: the table name in bold, the order number, one
        /// bold line per item, then service charges and total, with a blank TICKET_FEED line
        /// between groups. For n detail rows the list has n + 8 lines, so two items give 10.
        /// </summary>
        private static List<ReceiptLine> BuildEposReceipt(DataTable dt, string tableName, string orderNo, string totalAmount, string serviceCharges)
        {
            List<ReceiptLine> lstReceiptLine = new List<ReceiptLine>();
            
            var headerTable = new ReceiptLine
            {
                type   = "TEXT",
                value  = String.Format("{0}  {1}  ", "Table" , tableName),
                format = "BOLD"
            };

            lstReceiptLine.Add(headerTable);
            
            headerTable = new ReceiptLine
            {
                type = "TEXT",
                value = "",
                format = "TICKET_FEED"
            };

            lstReceiptLine.Add(headerTable);
            
            headerTable = new ReceiptLine
            {
                type = "TEXT",
                value = String.Format("{0}  {1}  ", "ORDER NO", orderNo),
                format = "DOUBLE_HEIGHT"
            };

            lstReceiptLine.Add(headerTable);

            headerTable = new ReceiptLine
            {
                type = "TEXT",
                value = "",
                format = "TICKET_FEED"
            };

            lstReceiptLine.Add(headerTable);

            for (int itemCount = 0; itemCount < dt.Rows.Count; itemCount++)
            {
                int orderDetailNumber = Convert.ToInt32(dt.Rows[itemCount]["ORDDETAILSNUMBER"]);
                int orderQuantity = Convert.ToInt32(dt.Rows[itemCount]["ORDERDETAILSQTY"]);
                string itemDescription = dt.Rows[itemCount]["ORDDETAILSDESCRIPTION"].ToString();
                // Prices are shown with two decimals, so a row with quantity 2, description Soup
                // and price 4.5 prints as 2 x Soup  4.50.
                string itemPrice = Convert.ToDouble(dt.Rows[itemCount]["ORDDETAILSPRICE"]).ToString("0.00");
               
                 headerTable = new ReceiptLine
                {
                    type = "TEXT",
                    value = String.Format("{0} x {1}  {2}", orderQuantity, itemDescription, itemPrice),
                    format = "BOLD"
                };

                lstReceiptLine.Add(headerTable);
            }

            headerTable = new ReceiptLine
            {
                type = "TEXT",
                value = "",
                format = "TICKET_FEED"
            };

            lstReceiptLine.Add(headerTable);

            headerTable = new ReceiptLine
            {
                type = "TEXT",
                value = String.Format("{0}  {1}  ", "SERVICE CHARGES", serviceCharges),
                format = "DOUBLE_HEIGHT"
            };

            lstReceiptLine.Add(headerTable);

            headerTable = new ReceiptLine
            {
                type = "TEXT",
                value = "",
                format = "TICKET_FEED"
            };

            lstReceiptLine.Add(headerTable);

            headerTable = new ReceiptLine
            {
                type = "TEXT",
                value = String.Format("{0}  {1}  ", "TOTAL", totalAmount),
                format = "DOUBLE_HEIGHT"
            };

            lstReceiptLine.Add(headerTable);

            return lstReceiptLine;
        }
        
        /// <summary>
        /// Records a card payment for the table's newest EATIN order, with amountPaid and
        /// totalAmountGratuity given in pence. Both are converted to pounds, rounded to two places
        /// and added to what the order already holds, and the order is marked paid once the running
        /// total reaches TOTAL. When AutoClearTables is set and the order is fully paid, the table
        /// and any tables merged with it are freed and unlocked. Nothing happens when no order is
        /// found, and exceptions are logged and not rethrown.
        /// </summary>
        public static void TakePayment(string tableName, double amountPaid, double totalAmountGratuity)
        {
            try
            {
                var splitOrderInfoobj =  GetOrderId(tableName);

                if (splitOrderInfoobj != null)
                {
                    
                    NpgsqlCommand cmd = DatabaseManager.fbcon.CreateCommand();
                    // Example: 1250 pence becomes 12.50, and with 10.00 already taken the stored
                    // MONEY_TAKEN becomes 22.50.
                    amountPaid /= 100.0;
                    amountPaid = Convert.ToDouble(amountPaid.ToString("0.00"));
                    amountPaid += splitOrderInfoobj.MoneyAlreadyTaken;

                    totalAmountGratuity /= 100.0;
                    totalAmountGratuity = Convert.ToDouble(totalAmountGratuity.ToString("0.00"));
                    totalAmountGratuity += splitOrderInfoobj.TipAlreadyTaken;

                    // Both branches write the same payment fields and differ only in PAID, so a
                    // part payment leaves PAID at 0 but still stores the running MONEY_TAKEN and
                    // TIP_AMOUNT. With a TOTAL of 30.00, a running total of 22.50 leaves the order
                    // unpaid, and a further 7.50 sets PAID to 1.
                    if (amountPaid >= splitOrderInfoobj.TotalOrderAmount) {
                        cmd.CommandText = "UPDATE ORDER_HEADER set PAID=1,MONEY_TAKEN=" + amountPaid.ToString() + ",CHANGE_BACK=0,PAYMENT_METHOD='CARD',PAY_METHOD_ID=2,SURCHARGE=0,TIP_AMOUNT=" + totalAmountGratuity.ToString() + " where ORDER_ID=" + splitOrderInfoobj.OrderId.ToString();
                    } else {
                        cmd.CommandText = "UPDATE ORDER_HEADER set PAID=0,MONEY_TAKEN=" + amountPaid.ToString() + ",CHANGE_BACK=0,PAYMENT_METHOD='CARD',PAY_METHOD_ID=2,SURCHARGE=0,TIP_AMOUNT=" + totalAmountGratuity.ToString() + " where ORDER_ID=" + splitOrderInfoobj.OrderId.ToString();
                    }

                    cmd.ExecuteNonQuery();
                    
                    if (Settings.AutoClearTables && amountPaid >= splitOrderInfoobj.TotalOrderAmount)
                    {
                        string[] mergedTables = null;
                        // MERGED_WITH holds the ids of merged tables, separated by semicolons;
                        // only the first matching row is read.
                        cmd.CommandText       =  "Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND TABLE_NAME=@tableName";
                        // The same tableName parameter is used again by the update that follows,
                        // so it has to stay on the command until the merged-table loop clears it.
                        cmd.Parameters.AddWithValue("tableName", (object)tableName ?? DBNull.Value);
                        NpgsqlDataReader reader = cmd.ExecuteReader();
                        if (reader.Read())
                        {
                            mergedTables = reader.GetValue(0).ToString().Split(';');
                        }
                        // The reader is closed before the next command because an Npgsql
                        // connection cannot run another command while a reader is open.
                        reader.Close();
                        // The main table gets TABLE_STATUS 1, is unlocked and loses its merge
                        // list.
                        cmd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,IS_LOCKED=0,MERGED_WITH='' where TABLE_NAME=@tableName";
                        cmd.ExecuteNonQuery();
                        if (mergedTables != null)
                        {
                            for (int i = 0; i < mergedTables.Length; i++)
                            {
                                // Clearing removes tableName so each update carries only the
                                // merged table id. Each id has to parse as an integer, otherwise
                                // Convert throws and the remaining tables are left as they are.
                                cmd.Parameters.Clear();
                                cmd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,IS_LOCKED=0 where EATIN_TABLES_ID=@mergedTableId";
                                cmd.Parameters.AddWithValue("mergedTableId", Convert.ToInt32(mergedTables[i]));
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "TakePayment in PAT mode");
            }
        }

        /// <summary>
        /// Returns TOTAL minus MONEY_TAKEN plus TIP_AMOUNT for the table's newest EATIN order, with
        /// null columns read as 0: a TOTAL of 30, MONEY_TAKEN of 10 and TIP_AMOUNT of 2 give 22.
        /// Returns 0 when no order is found or the query fails.
        /// </summary>
        public static double GetOrderAmount(string tableName)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase() && DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtTable = DatabaseManager.ExecuteSelectStatement(@"SELECT a.ORDER_ID, a.ORDER_DATE, a.TOTAL, a.NETT_VALUE, a.ORDER_TYPE, a.MONEY_TAKEN, a.ORDER_NO, a.TILL_ID, a.USER_ID, a.TABLE_ID, a.PAID, a.CUSTOMER_NAME, a.CUST_TELEPHONE, a.NETT_VALUE, a.DISC_VALUE, a.KITCHEN_DONE, a.SERVICE_CHARGE, a.TOTAL_GUESTS, c.TABLE_NAME, a.SERVICE_CHARGES_PAID, a.TIP_AMOUNT FROM ORDER_HEADER a JOIN EATIN_TABLES c ON a.TABLE_ID = c.EATIN_TABLES_ID WHERE a.ORDER_TYPE = 'EATIN' AND a.TABLE_ID = " + GetTableId(tableName) + " ORDER BY a.ORDER_ID DESC LIMIT 1");
                    
                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                         var totalAmount    = Convert.ToDouble(DBNull.Value.Equals(dtTable.Rows[0]["TOTAL"]) ? 0 : dtTable.Rows[0]["TOTAL"]);
                         var moneyTaken     = Convert.ToDouble(DBNull.Value.Equals(dtTable.Rows[0]["MONEY_TAKEN"]) ? 0 : dtTable.Rows[0]["MONEY_TAKEN"]);
                         var tipAmount      = Convert.ToDouble(DBNull.Value.Equals(dtTable.Rows[0]["TIP_AMOUNT"]) ? 0 : dtTable.Rows[0]["TIP_AMOUNT"]);
                         return(totalAmount - moneyTaken + tipAmount); 
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "GetOrderAmount");
            }
            return 0;
        }
        /// <summary>
        /// Returns a SplitOrderInfo holding the newest EATIN order's id, total, money taken and
        /// tip, with nulls read as 0, or null when there is no such order or the query fails.
        /// </summary>
        private static SplitOrderInfo GetOrderId(string tableName)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase() && DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtTable = DatabaseManager.ExecuteSelectStatement(@"SELECT a.ORDER_ID, a.ORDER_DATE, a.TOTAL, a.ORDER_TYPE, a.MONEY_TAKEN, a.ORDER_NO, a.TILL_ID, a.USER_ID, a.TABLE_ID, a.PAID, a.CUSTOMER_NAME, a.CUST_TELEPHONE, a.NETT_VALUE, a.DISC_VALUE, a.KITCHEN_DONE, a.SERVICE_CHARGE, a.TOTAL_GUESTS, c.TABLE_NAME, a.SERVICE_CHARGES_PAID, a.TIP_AMOUNT FROM ORDER_HEADER a JOIN EATIN_TABLES c ON a.TABLE_ID = c.EATIN_TABLES_ID WHERE a.ORDER_TYPE = 'EATIN' AND a.TABLE_ID = " + GetTableId(tableName)+ " ORDER BY a.ORDER_ID DESC LIMIT 1");
                    
                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                        var orderId         = Convert.ToInt32(dtTable.Rows[0]["ORDER_ID"]);
                        var totalAmount     = Convert.ToDouble(DBNull.Value.Equals(dtTable.Rows[0]["TOTAL"]) ? 0 : dtTable.Rows[0]["TOTAL"]);
                        var moneyTaken      = Convert.ToDouble(DBNull.Value.Equals(dtTable.Rows[0]["MONEY_TAKEN"]) ? 0 : dtTable.Rows[0]["MONEY_TAKEN"]);
                        var tipAmount       = Convert.ToDouble(DBNull.Value.Equals(dtTable.Rows[0]["TIP_AMOUNT"]) ? 0 : dtTable.Rows[0]["TIP_AMOUNT"]);
                        

                        var splitOrderInfoObj = new SplitOrderInfo()
                        {
                            OrderId  = orderId,
                            TotalOrderAmount = totalAmount,
                            MoneyAlreadyTaken = moneyTaken,
                            TipAlreadyTaken = tipAmount
                        };
                        
                        return splitOrderInfoObj;
                    }
                }
                    
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "GetOrderId");
            }
            return null;
        }
        /// <summary>
        /// An empty name counts as locked, so LockTable refuses it; a failed connection or query
        /// counts as unlocked.
        /// </summary>
        public static bool IsTableAlreadyLocked(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                return true;
            
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    var dtTable = DatabaseManager.ExecuteSelectStatement("Select * from EATIN_TABLES where IS_LOCKED=1 and TABLE_NAME='" + EscapeSqlValue(tableName) + "'");
                    if (dtTable != null)
                        return (dtTable.Rows.Count > 0);
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "IsTableAlreadyLocked");
            }
            return false;
        }
        /// <summary>
        /// A table counts as having an order when its TABLE_STATUS is 0; an empty name, a failed
        /// connection or a query error returns false.
        /// </summary>
        public static bool IsOrderOnTable(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                return false;
            
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    var dtTable = DatabaseManager.ExecuteSelectStatement("Select * from EATIN_TABLES where TABLE_STATUS=0 and TABLE_NAME='" + EscapeSqlValue(tableName) + "'");
                    if (dtTable != null)
                        return (dtTable.Rows.Count > 0);
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "IsOrderOnTable");
            }
            return false;
        }
    }
}
