/*
 * Gives the number for the next order: the ORDER_NO of the newest order with FLAG not 1 and no Z
 * report taken, plus one, or OrderStartNo when there is no such order or the query fails.
 */
using System;
using MelroLor.PaymentSense.ResponseMessages.PAT;
using Npgsql;

namespace MelroLor.SharedObjects.Order
{
    public static class OrderHelper
    {
        public static int GetNextOrderNo(DateTime sDate,DateTime eDate)
        {
            // This start value is what gets returned when the query gives a null table or an
            // exception is caught.
            int nextOrderNo = Settings.OrderStartNo;
            try
            {
                string cmd;
                // When ResetOrderAfterZ is set, orders from any date count; otherwise only orders
                // dated from sDate to eDate count.
                if (Settings.ResetOrderAfterZ)
                {
                    cmd = "SELECT ORDER_NO FROM ORDER_HEADER WHERE FLAG <> 1 AND (ZREPORT_TAKEN = 0 OR ZREPORT_TAKEN IS NULL) ORDER BY ORDER_ID DESC LIMIT 1";
                }
                else
                {
                    cmd = $"SELECT ORDER_NO FROM ORDER_HEADER WHERE FLAG <> 1 AND (ZREPORT_TAKEN = 0 OR ZREPORT_TAKEN IS NULL) AND ORDER_DATE BETWEEN '{sDate:yyyy-MM-dd HH:mm:ss}' AND '{eDate:yyyy-MM-dd HH:mm:ss}' ORDER BY ORDER_ID DESC LIMIT 1";
                }

                var dt = DatabaseManager.ExecuteSelectStatement(cmd);
                if (dt != null)
                {
                    // Example: a newest ORDER_NO of 41 gives 42.
                    if (dt.Rows.Count > 0)
                        nextOrderNo = Convert.ToInt32(dt.Rows[0]["ORDER_NO"]) + 1;
                    else
                        nextOrderNo = Settings.OrderStartNo;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetNextOrderNo");
            }

            return nextOrderNo;
        }
    }
}
