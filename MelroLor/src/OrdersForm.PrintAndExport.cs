/*
 * Handles the actions taken on the order selected in DGVOrderList: editing, taking payment,
 * texting the customer, printing item labels and receipts, and exporting a date range of orders.
 * The actions that read the selected order look it up in ds.Tables[0] at the grid's selected row
 * index, so grid rows and that table must stay in the same order. Edit and pay end the form by
 * setting DialogResult to Yes or Abort and closing, leaving order values in form fields such as
 * OrderAmount and OrderType for whoever holds the form. Printing loads or compiles a Stimulsoft
 * report, fills its variables from the row and prints, while exporting queries PostgreSQL with
 * sDate, EDate, OrderType and OrderStatus and writes the rows as tab-separated text. Each
 * non-handler method catches its own exceptions and writes them to the error log instead of
 * raising them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.Enums;
using MelroLor.SharedObjects.Permission;
using System.Web;
using System.Data.Common;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class OrdersForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Closes the form with DialogResult.Yes, asking for a login first only when
        /// Settings.PWEditOrder is on; a login dialog that does not return OK leaves the form open
        /// and unchanged.
        /// </summary>
        private void EditOrder()
        {
            try
            {
                if (!Settings.PWEditOrder || (new Login().ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                    Close();
                }
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Edit Order in Order Form"); }
        }
        /// <summary>
        /// Copies the selected order's money and table values into form fields and closes with
        /// DialogResult.Abort, unless the order is already paid. Database nulls become 0, 0.0,
        /// false or an empty string, so a header with no Total hands on an OrderAmount of 0.
        /// </summary>
        private void PayToTill()
        {
            try
            {
                // A null PAID counts as unpaid; only a non-null true value shows the message and
                // leaves the form open with the fields untouched.
                if (Convert.ToBoolean(!System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["PAID"]) && Convert.ToBoolean(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["PAID"])))
                { MessageBox.Show("This order is already paid"); return; }
                OrderAmount = Convert.ToDouble(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["Total"]) ? 0.0 : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["Total"]);
                ServiceCharges = Convert.ToDouble(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["SERVICE_CHARGE"]) ? 0.0 : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["SERVICE_CHARGE"]);
                SurCharge = Convert.ToDouble(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["SURCHARGE"]) ? 0.0 : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["SURCHARGE"]);
                // Unlike the other fields, ORDER_TYPE has no explicit null default; a DBNull gives
                // an empty string through ToString. This writes the same OrderType field that
                // CopyData2Excel uses as its type filter.
                OrderType = ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_TYPE"].ToString().ToUpper().Trim();
                TableName = Convert.ToString(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["TABLE_NAME"]) ? "" : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["TABLE_NAME"]);
                // A null EATIN_TABLES_ID gives TableId 0, and a null TABLE_NAME gives an empty
                // TableName.
                TableId = Convert.ToInt32(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["EATIN_TABLES_ID"]) ? 0 : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["EATIN_TABLES_ID"]);
                IsCompleted = Convert.ToBoolean(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_COMPLETED"]) ? false : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_COMPLETED"]);
                Discount = Convert.ToDouble(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["DISC_VALUE"]) ? 0.0 : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["DISC_VALUE"]);
                // Abort is what tells this outcome apart from EditOrder's Yes.
                DialogResult = System.Windows.Forms.DialogResult.Abort;
                Close();
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PayToTill"); }
        }
        /// <summary>
        /// Opens TextMsgForm modelessly for the selected order's customer; nothing happens unless
        /// exactly one grid row is selected. CUSTOMER_ID, TELEPHONE_NO and CUSTOMER_NAME pass
        /// through Convert.ToString, so a DBNull arrives as an empty string.
        /// </summary>
        private void SendSMS()
        {
            try
            {
                if (DGVOrderList.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                {
                    int pos = Convert.ToInt32(DGVOrderList.SelectedRows[0].Index);
                    int rpos = DGVOrderList.SelectedCells[0].RowIndex;
                    string strCustomerID = Convert.ToString(ds.Tables[0].Rows[pos]["CUSTOMER_ID"]);
                    string strMobile = Convert.ToString(ds.Tables[0].Rows[pos]["TELEPHONE_NO"]);
                    string strCustomerName = Convert.ToString(ds.Tables[0].Rows[pos]["CUSTOMER_NAME"]);
                    TextMsgForm Message = new TextMsgForm(strCustomerID, strMobile, strCustomerName);
                    Message.Show();
                }
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SendSMS in Order Form"); }
        }
        /// <summary>
        /// Prints one label per order line whose LABEL_PRINTER_NO equals printerNo, using the label
        /// report for that printer's size. For example, lines assigned to printers 1, 2 and 1 give
        /// two labels when printerNo is 1 and one when it is 2. An empty printerName keeps the
        /// system default printer.
        /// </summary>
        private void PrintLabels(string printerName, string printerDocPath, short printerNo)
        {
            try
            {
                // Any printerNo other than 1 takes LabelPrinter2Size, and the DLL name is the
                // chosen size plus ".dll", so both printers share one DLL when their sizes match.
                var dllPath = Settings.GetReportFilePath((printerNo == 1 ? Settings.LabelPrinter1Size : Settings.LabelPrinter2Size) + ".dll", true, false);
                Stimulsoft.Report.StiReport stiReport;

                // The compiled label report is cached as a DLL named by the printer's label size.
                // Once that file exists, the template at printerDocPath is not read and the
                // connection string is not reapplied. Template edits therefore take effect only
                // after the DLL is deleted.
                if (!File.Exists(dllPath))
                {
                    stiReport = new Stimulsoft.Report.StiReport();
                    stiReport.Load(printerDocPath);

                    // Any PostgreSQL database in the template is replaced by one built from
                    // DatabaseManager.ConnectionString before compiling.
                    foreach (var item in stiReport.Dictionary.Databases.Items)
                    {
                        if (item.Name == "PostgreSQL")
                            stiReport.Dictionary.Databases.Remove(item);
                    }

                    stiReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiPostgreSQLDatabase("PostgreSQL",
                        DatabaseManager.ConnectionString));
                    stiReport.Compile(dllPath);
                }
                else
                {
                    stiReport = Stimulsoft.Report.StiReport.GetReportFromAssembly(dllPath, true);
                }

                var printerSettings = new PrinterSettings();
                if (printerName != "")
                {
                    printerSettings.PrinterName = printerName;
                }
                // The selected order's lines, read afresh for each print.
                NpgsqlCommand detailCommand = new NpgsqlCommand("SELECT ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, LABEL_PRINTER_NO FROM TBLORDERDETAILS WHERE ORDER_HEADER_ID = @OrderId", DatabaseManager.fbcon);
                // ORDER_ID of the selected header, converted to Int32; a DBNull here throws, is
                // logged, and no label prints.
                detailCommand.Parameters.AddWithValue("@OrderId", Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]));
                // Cleared first so Fill does not add this order's lines to those of an earlier
                // print.
                dsOrderDetail.Clear();
                new NpgsqlDataAdapter(detailCommand).Fill(dsOrderDetail);
                for (int i = 0; i < dsOrderDetail.Tables[0].Rows.Count; i++)
                {
                    // Convert.ToInt16 throws on a DBNull LABEL_PRINTER_NO, which ends the loop;
                    // labels already printed for earlier lines stay printed.
                    if (Convert.ToInt16(dsOrderDetail.Tables[0].Rows[i]["LABEL_PRINTER_NO"]) == printerNo)
                    {
                        // The same report object is reused for every label, so all its variables
                        // are set again before each Render.
                        stiReport["ORDER_NO"] = ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_NO"].ToString();
                        stiReport["ITEM"] = dsOrderDetail.Tables[0].Rows[i]["ORDDETAILSDESCRIPTION"].ToString();
                        stiReport["PRICE"] = dsOrderDetail.Tables[0].Rows[i]["ORDDETAILSPRICE"].ToString();
                        // Company name, telephone, website and slogan come from Settings and are
                        // the same on every label.
                        stiReport["SHOP_NAME"] = Settings.Company_Name;
                        stiReport["TELEPHONE"] = Settings.Company_Telephone;
                        stiReport["WEBSITE"] = Settings.Company_Website;
                        stiReport["SLOGAN"] = Settings.Company_Slogan;

                        stiReport.Render(false);
                        // The false arguments turn off the progress window and the print dialog,
                        // so each matching line goes to the printer as its own job without
                        // prompts.
                        stiReport.Print(false, printerSettings);
                    }
                }
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintLabels in Order Form"); }
        }
        /// <summary>
        /// Prints the selected order's receipt with the report that GetReportFilePath picks for its
        /// order type and web-order id. Customer, address, table and payment values go into report
        /// variables, which ones depending on the order type, and an optional logo is put into the
        /// ImgLogo component.
        /// </summary>
        private void PrintReceipt()
        {
            try
            {
                int pos = Convert.ToInt32(DGVOrderList.SelectedRows[0].Index);

                // Convert.ToString turns DBNull into an empty string, so missing customer fields
                // arrive blank instead of failing.
                string strCustomerTelephone = Convert.ToString(ds.Tables[0].Rows[pos]["TELEPHONE_NO"]);
                string strCustomerName = Convert.ToString(ds.Tables[0].Rows[pos]["CUSTOMER_NAME"]);
                string strCustomerPostcode = Convert.ToString(ds.Tables[0].Rows[pos]["POST_CODE"]);
                string strCustomerFlatNo = Convert.ToString(ds.Tables[0].Rows[pos]["FLATNO"]);
                string strCustomerBuilding = Convert.ToString(ds.Tables[0].Rows[pos]["POST_CODE_SUB_SECTOR"]);
                string strCustomerCity = Convert.ToString(ds.Tables[0].Rows[pos]["CITY"]);
                // District and sector joined with a space, e.g. "AB1" and "2" give "AB1 2"; when
                // both are blank the result is a lone space, which the Trim test below catches.
                string strCustomerAddress = Convert.ToString(ds.Tables[0].Rows[pos]["POST_CODE_DISTRICT"]) + " " + Convert.ToString(ds.Tables[0].Rows[pos]["POST_CODE_SECTOR"]);
                // Falls back to the free-text ADDRESS column only when there is no district or
                // sector.
                if (strCustomerAddress.Trim() == "") { strCustomerAddress = Convert.ToString(ds.Tables[0].Rows[pos]["ADDRESS"]); }
                string strDistance = Convert.ToString(ds.Tables[0].Rows[pos]["Distance"]);
                string strGRE = Convert.ToString(ds.Tables[0].Rows[pos]["GRE"]);
                string strGRN = Convert.ToString(ds.Tables[0].Rows[pos]["GRN"]);
                string strAdditionalInfo = Convert.ToString(ds.Tables[0].Rows[pos]["ADDITIONAL_INFO"]);
                string strTable = Convert.ToString(ds.Tables[0].Rows[pos]["Table_Name"]);
                // A null WEBORDER_ID becomes 0 before it is passed to GetReportFilePath.
                var webOrderId = (ds.Tables[0].Rows[pos]["WEBORDER_ID"] is System.DBNull) ? 0 : Convert.ToInt32(ds.Tables[0].Rows[pos]["WEBORDER_ID"]);

                // The tuple is read, in order, as the compiled DLL path, the template path and the
                // ORDER_DESC text.
                var report = GetReportFilePath(ds.Tables[0].Rows[pos]["ORDER_TYPE"].ToString().ToUpper().Trim(), webOrderId);
                var dllPath = report.Item1;
                var reportPath = report.Item2;
                var orderDesc = report.Item3;

                Stimulsoft.Report.StiReport stiReport;
                // Same compile-once caching as PrintLabels: the template and connection string are
                // used only while no DLL exists at the path GetReportFilePath returned.
                if (!File.Exists(dllPath))
                {
                    stiReport = new Stimulsoft.Report.StiReport();
                    stiReport.Load(reportPath);

                    foreach (var item in stiReport.Dictionary.Databases.Items)
                    {
                        if (item.Name == "PostgreSQL")
                            stiReport.Dictionary.Databases.Remove(item);
                    }

                    stiReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiPostgreSQLDatabase("PostgreSQL",
                        DatabaseManager.ConnectionString));
                    stiReport.Compile(dllPath);
                }
                else
                {
                    stiReport = Stimulsoft.Report.StiReport.GetReportFromAssembly(dllPath, true);
                }

                stiReport["ORDERHEADERIDVAR"] = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]);
                stiReport["ORDER_DESC"] = orderDesc;
                // PRINTER_NO is set to -1 converted to Int16, so the variable receives a short
                // rather than an int.
                stiReport["PRINTER_NO"] = Convert.ToInt16(-1);

                // A null PAY_METHOD_ID is sent to the report as payment id 1.
                stiReport["PAYMENT_ID"] = Convert.ToInt32(System.DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["PAY_METHOD_ID"]) ? 1 : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["PAY_METHOD_ID"]);

                // The match is on the upper-cased, trimmed type; order types other than
                // COLLECTION, DELIVERY and EATIN set none of these variables.
                switch (ds.Tables[0].Rows[pos]["ORDER_TYPE"].ToString().ToUpper().Trim())
                {
                    case "COLLECTION":
                        stiReport["CUSTOMER_NAME"] = Convert.ToString(strCustomerName);
                        stiReport["CUSTOMER_ADDRESS"] = Convert.ToString(strCustomerAddress);
                        stiReport["CUSTOMER_POSTCODE"] = Convert.ToString(strCustomerPostcode);
                        stiReport["CUSTOMER_TELEPHONE"] = Convert.ToString(strCustomerTelephone);

                        break;
                    case "DELIVERY":
                        stiReport["CUSTOMER_NAME"] = Convert.ToString(strCustomerName);

                        // FLATNO is set only when non-blank; otherwise the variable keeps the
                        // report's own value.
                        if (strCustomerFlatNo.Trim() != "") { stiReport["FLATNO"] = Convert.ToString(strCustomerFlatNo); }
                        stiReport["BUILDING"] = Convert.ToString(strCustomerBuilding);
                        stiReport["CUSTOMER_ADDRESS"] = Convert.ToString(strCustomerAddress);
                        stiReport["CUSTOMER_POSTCODE"] = Convert.ToString(strCustomerPostcode);
                        stiReport["CITY"] = Convert.ToString(strCustomerCity);
                        stiReport["CUSTOMER_TELEPHONE"] = Convert.ToString(strCustomerTelephone);
                        stiReport["DISTANCE"] = strDistance;
                        stiReport["GRE"] = strGRE;
                        stiReport["GRN"] = strGRN;
                        stiReport["DRIVER_NOTES"] = strAdditionalInfo;

                        break;
                    // Eat-in receipts get only the table name, with no customer details.
                    case "EATIN":
                        stiReport["TABLE_NAME"] = Convert.ToString(strTable);
                        break;
                }

                //logo
                if (Settings.UseLogo && !String.IsNullOrEmpty(Settings.LogoPath))
                {
                    // The logo is used only when UseLogo is on, LogoPath is non-empty and the file
                    // exists; a report without an ImgLogo image component prints without it.
                    if (new FileInfo(Settings.LogoPath).Exists)
                    {
                        // Image.FromStream needs its stream to stay open as long as the image is
                        // in use, so this stream must not be disposed before the report has
                        // printed.
                        FileStream logoStream = new FileStream(Settings.LogoPath,             
                        FileMode.Open, 
                        FileAccess.Read,
                        FileShare.Read,
                        4096,
                        true);
                        Stimulsoft.Report.Components.StiImage logoComp = stiReport.GetComponents()["ImgLogo"] as Stimulsoft.Report.Components.StiImage;
                        if (logoComp != null)
                        {
                            logoComp.Image = Image.FromStream(logoStream);
                        }
                    }
                }

                // A new PrinterSettings targets the system default printer unless
                // Default_Receipt_Printer names another.
                var printerSettings = new PrinterSettings();
                if (Settings.Default_Receipt_Printer != "")
                {
                    printerSettings.PrinterName = Settings.Default_Receipt_Printer;
                    stiReport.Render(false);
                }
                stiReport.Print(false, printerSettings);
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintReceipt in Order Form"); }
        }

        /// <summary>
        /// Queries the orders dated between sDate and EDate, filtered by OrderType and OrderStatus,
        /// into dsAllOrders and, after the user picks a file, writes them out with ExporttoExcel2.
        /// Nothing runs when ConnectToDataBase returns false.
        /// </summary>
        private void CopyData2Excel()
        {
            try
            {
                NpgsqlCommand fbCmd = new NpgsqlCommand();
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand pgCmd = new NpgsqlCommand();
                    pgCmd.Connection = DatabaseManager.fbcon;

                    // "ALL" in any letter case selects the three queries with no ORDER_TYPE
                    // condition; any other value must equal the stored ORDER_TYPE exactly, since
                    // it is bound as text without upper-casing or trimming.
                    if (OrderType.ToUpper() == "ALL")
                    {
                        // The three status groups differ only in the PAID condition: none for all
                        // orders, PAID = 1 for paid and PAID = 0 for unpaid.
                        switch (OrderStatus)
                        {

                            case OrderStatus.All:
                            case OrderStatus.OverAllOrders:

                                // BETWEEN includes both ends, so an order stamped exactly at EDate
                                // is exported. The driver's EMPLOYEE_NAME must stay ahead of the
                                // user's in the column list; swapping them changes which name
                                // ExporttoExcel2 prints as the operator.
                                pgCmd.CommandText = @"
    SELECT oh.ORDER_ID, oh.ORDER_DATE, oh.CUSTOMER_ID, oh.DRIVER_ID, 
           oh.ORDER_TYPE, oh.ORDER_COMPLETED, oh.TOTAL, oh.MONEY_TAKEN, 
           oh.ORDER_NO, oh.order_canceled, oh.is_deleted, oh.address_id,
           oh.call_file_name,
           c.CUSTOMER_NAME, c.ATOZ_CODE, oh.cust_telephone,
           c.FULL_ADDRESS, e.EMPLOYEE_NAME, c.post_code, c.city,
           oh.user_id, u.EMPLOYEE_NAME, oh.table_id, t.table_name, 
           oh.order_finish_time, oh.order_duration, oh.future_order,
           oh.canceled_reason, oh.order_edited, oh.edited_value,
           oh.payment_method, oh.customer_name, oh.cust_telephone,
           oh.surcharge, oh.delivery_charge, oh.nett_value,
           oh.disc_value, oh.disc_reason, oh.order_date,
           oh.trans_type, oh.service_charge, oh.paid
    FROM ORDER_HEADER oh
    LEFT OUTER JOIN CUSTOMERS c ON (c.CUSTOMER_ID = oh.CUSTOMER_ID)
    LEFT OUTER JOIN EMPLOYEE e ON (e.EMPLOYEE_ID = oh.DRIVER_ID)
    LEFT OUTER JOIN eatin_tables t ON (oh.table_id = t.eatin_tables_id)
    LEFT OUTER JOIN EMPLOYEE u ON (u.employee_id = oh.user_id)
    WHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE)
    AND ((oh.is_deleted = 0) OR (:IS_MANAGER = 1))
    ORDER BY oh.ORDER_DATE";

                                // sDate and EDate are bound as timestamps; this pair is repeated
                                // in every branch, while IS_MANAGER is added once after the
                                // switch.
                                pgCmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = sDate;
                                pgCmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = EDate;

                                break;

                            case OrderStatus.Paid:
                            case OrderStatus.OverAllPaidOrders:
                            case OrderStatus.OverPaidOrders:

                                pgCmd.CommandText = @"
    SELECT oh.ORDER_ID, oh.ORDER_DATE, oh.CUSTOMER_ID, oh.driver_id, 
           oh.ORDER_TYPE, oh.ORDER_COMPLETED, oh.TOTAL, oh.MONEY_TAKEN, 
           oh.ORDER_NO, oh.order_canceled, oh.is_deleted, oh.address_id,
           oh.call_file_name,
           c.CUSTOMER_NAME, c.ATOZ_CODE, oh.cust_telephone,
           c.FULL_ADDRESS, e.EMPLOYEE_NAME, c.post_code, c.city,
           oh.user_id, u.EMPLOYEE_NAME, oh.table_id, t.table_name, 
           oh.order_finish_time, oh.order_duration, oh.future_order,
           oh.canceled_reason, oh.order_edited, oh.edited_value,
           oh.payment_method, oh.customer_name, oh.cust_telephone,
           oh.surcharge, oh.delivery_charge, oh.nett_value,
           oh.disc_value, oh.disc_reason, oh.order_date,
           oh.trans_type, oh.service_charge, oh.PAID
    FROM ORDER_HEADER oh
    LEFT OUTER JOIN CUSTOMERS c ON (c.CUSTOMER_ID = oh.CUSTOMER_ID)
    LEFT OUTER JOIN EMPLOYEE e ON (e.EMPLOYEE_ID = oh.driver_id)
    LEFT OUTER JOIN eatin_tables t ON (oh.table_id = t.eatin_tables_id)
    LEFT OUTER JOIN EMPLOYEE u ON (u.employee_id = oh.user_id)
    WHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE)
    AND (oh.PAID = 1)
    AND ((oh.is_deleted = 0) OR (:IS_MANAGER = 1))
    ORDER BY oh.ORDER_DATE";

                                pgCmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = sDate;
                                pgCmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = EDate;

                                break;

                            case OrderStatus.Unpaid:
                            case OrderStatus.OverNotPaidOrders:
                            case OrderStatus.OverAllNotPaidOrders:

                                pgCmd.CommandText = @"
    SELECT oh.ORDER_ID, oh.ORDER_DATE, oh.CUSTOMER_ID, oh.driver_id, 
           oh.ORDER_TYPE, oh.ORDER_COMPLETED, oh.TOTAL, oh.MONEY_TAKEN, 
           oh.ORDER_NO, oh.order_canceled, oh.is_deleted, oh.address_id,
           oh.call_file_name,
           c.CUSTOMER_NAME, c.ATOZ_CODE, oh.cust_telephone,
           c.FULL_ADDRESS, e.EMPLOYEE_NAME, c.post_code, c.city,
           oh.user_id, u.EMPLOYEE_NAME, oh.table_id, t.table_name, 
           oh.order_finish_time, oh.order_duration, oh.future_order,
           oh.canceled_reason, oh.order_edited, oh.edited_value,
           oh.payment_method, oh.customer_name, oh.cust_telephone,
           oh.surcharge, oh.delivery_charge, oh.nett_value,
           oh.disc_value, oh.disc_reason, oh.order_date,
           oh.trans_type, oh.service_charge, oh.PAID
    FROM ORDER_HEADER oh
    LEFT OUTER JOIN CUSTOMERS c ON (c.CUSTOMER_ID = oh.CUSTOMER_ID)
    LEFT OUTER JOIN EMPLOYEE e ON (e.EMPLOYEE_ID = oh.driver_id)
    LEFT OUTER JOIN eatin_tables t ON (oh.table_id = t.eatin_tables_id)
    LEFT OUTER JOIN EMPLOYEE u ON (u.employee_id = oh.user_id)
    WHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE)
    AND (oh.PAID = 0)
    AND ((oh.is_deleted = 0) OR (:IS_MANAGER = 1))
    ORDER BY oh.ORDER_DATE";

                                pgCmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = sDate;
                                pgCmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = EDate;
                                break;
                        }
                    }
                    else
                    {
                        // Same three status groups as above, each adding the condition ORDER_TYPE
                        // = @ORDERTYPE.
                        switch (OrderStatus)
                        {
                            case OrderStatus.All:
                            case OrderStatus.OverAllOrders:
                                pgCmd.CommandText = @"
SELECT oh.ORDER_ID, oh.ORDER_DATE, oh.CUSTOMER_ID, oh.driver_id, 
       oh.ORDER_TYPE, oh.ORDER_COMPLETED, oh.TOTAL, oh.MONEY_TAKEN, 
       oh.ORDER_NO, oh.order_canceled, oh.is_deleted, oh.address_id,
       oh.call_file_name,
       c.CUSTOMER_NAME, c.ATOZ_CODE, oh.cust_telephone,
       c.FULL_ADDRESS, e.EMPLOYEE_NAME, c.post_code, c.city,
       oh.user_id, u.EMPLOYEE_NAME, oh.table_id, t.table_name, 
       oh.order_finish_time, oh.order_duration, oh.future_order,
       oh.canceled_reason, oh.order_edited, oh.edited_value,
       oh.payment_method, oh.customer_name, oh.cust_telephone,
       oh.surcharge, oh.delivery_charge, oh.nett_value,
       oh.disc_value, oh.disc_reason, oh.order_date,
       oh.trans_type, oh.service_charge, oh.PAID
FROM ORDER_HEADER oh
LEFT OUTER JOIN CUSTOMERS c ON (c.CUSTOMER_ID = oh.CUSTOMER_ID)
LEFT OUTER JOIN EMPLOYEE e ON (e.EMPLOYEE_ID = oh.driver_id)
LEFT OUTER JOIN eatin_tables t ON (oh.table_id = t.eatin_tables_id)
LEFT OUTER JOIN EMPLOYEE u ON (u.employee_id = oh.user_id)
WHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE)
AND (oh.ORDER_TYPE = @ORDERTYPE)
AND ((oh.is_deleted = 0) OR (@IS_MANAGER = 1))
ORDER BY oh.ORDER_DATE";

                                pgCmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = sDate;
                                pgCmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = EDate;
                                pgCmd.Parameters.Add("@ORDERTYPE", NpgsqlTypes.NpgsqlDbType.Text).Value = OrderType;
                                break;
                            case OrderStatus.Paid:
                            case OrderStatus.OverAllPaidOrders:
                            case OrderStatus.OverPaidOrders:
                                pgCmd.CommandText = @"
SELECT oh.ORDER_ID, oh.ORDER_DATE, oh.CUSTOMER_ID, oh.driver_id, 
       oh.ORDER_TYPE, oh.ORDER_COMPLETED, oh.TOTAL, oh.MONEY_TAKEN, 
       oh.ORDER_NO, oh.order_canceled, oh.is_deleted, oh.address_id,
       oh.call_file_name,
       c.CUSTOMER_NAME, c.ATOZ_CODE, oh.cust_telephone,
       c.FULL_ADDRESS, e.EMPLOYEE_NAME, c.post_code, c.city,
       oh.user_id, u.EMPLOYEE_NAME, oh.table_id, t.table_name, 
       oh.order_finish_time, oh.order_duration, oh.future_order,
       oh.canceled_reason, oh.order_edited, oh.edited_value,
       oh.payment_method, oh.customer_name, oh.cust_telephone,
       oh.surcharge, oh.delivery_charge, oh.nett_value,
       oh.disc_value, oh.disc_reason, oh.order_date,
       oh.trans_type, oh.service_charge, oh.PAID
FROM ORDER_HEADER oh
LEFT OUTER JOIN CUSTOMERS c ON (c.CUSTOMER_ID = oh.CUSTOMER_ID)
LEFT OUTER JOIN EMPLOYEE e ON (e.EMPLOYEE_ID = oh.driver_id)
LEFT OUTER JOIN eatin_tables t ON (oh.table_id = t.eatin_tables_id)
LEFT OUTER JOIN EMPLOYEE u ON (u.employee_id = oh.user_id)
WHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE)
AND (oh.ORDER_TYPE = @ORDERTYPE)
AND (oh.PAID = 1)
AND ((oh.is_deleted = 0) OR (@IS_MANAGER = 1))
ORDER BY oh.ORDER_DATE";

                                pgCmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = sDate;
                                pgCmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = EDate;
                                pgCmd.Parameters.Add("@ORDERTYPE", NpgsqlTypes.NpgsqlDbType.Text).Value = OrderType;
                                break;
                            case OrderStatus.Unpaid:
                            case OrderStatus.OverNotPaidOrders:
                            case OrderStatus.OverAllNotPaidOrders:
                                pgCmd.CommandText = @"
SELECT oh.ORDER_ID, oh.ORDER_DATE, oh.CUSTOMER_ID, oh.driver_id, 
       oh.ORDER_TYPE, oh.ORDER_COMPLETED, oh.TOTAL, oh.MONEY_TAKEN, 
       oh.ORDER_NO, oh.order_canceled, oh.is_deleted, oh.address_id,
       oh.call_file_name,
       c.CUSTOMER_NAME, c.ATOZ_CODE, oh.cust_telephone,
       c.FULL_ADDRESS, e.EMPLOYEE_NAME, c.post_code, c.city,
       oh.user_id, u.EMPLOYEE_NAME, oh.table_id, t.table_name, 
       oh.order_finish_time, oh.order_duration, oh.future_order,
       oh.canceled_reason, oh.order_edited, oh.edited_value,
       oh.payment_method, oh.customer_name, oh.cust_telephone,
       oh.surcharge, oh.delivery_charge, oh.nett_value,
       oh.disc_value, oh.disc_reason, oh.order_date,
       oh.trans_type, oh.service_charge, oh.PAID
FROM ORDER_HEADER oh
LEFT OUTER JOIN CUSTOMERS c ON (c.CUSTOMER_ID = oh.CUSTOMER_ID)
LEFT OUTER JOIN EMPLOYEE e ON (e.EMPLOYEE_ID = oh.driver_id)
LEFT OUTER JOIN eatin_tables t ON (oh.table_id = t.eatin_tables_id)
LEFT OUTER JOIN EMPLOYEE u ON (u.employee_id = oh.user_id)
WHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE)
AND (oh.ORDER_TYPE = @ORDERTYPE)
AND (oh.PAID = 0)
AND ((oh.is_deleted = 0) OR (@IS_MANAGER = 1))
ORDER BY oh.ORDER_DATE";

                                pgCmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = sDate;
                                pgCmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = EDate;
                                pgCmd.Parameters.Add("@ORDERTYPE", NpgsqlTypes.NpgsqlDbType.Text).Value = OrderType;
                                break;

                        }
                    }
                    // Added once after the switch so every query gets it; with the value 1 the
                    // IS_MANAGER = 1 alternative holds, so rows are not filtered out by
                    // is_deleted.
                    pgCmd.Parameters.Add("@IS_MANAGER", NpgsqlTypes.NpgsqlDbType.Smallint).Value = 1;

                    DbDataAdapter pgDataAdapter = new NpgsqlDataAdapter(pgCmd);

                    // Cleared before Fill so rows from an earlier export are not appended.
                    dsAllOrders.Clear();
                    pgDataAdapter.Fill(dsAllOrders);
                    // The filter offers .xls, but ExporttoExcel2 writes plain tab-separated text
                    // rather than a binary workbook.
                    DlgFileSave.Filter = @".xls | *.xls";
                    // Querying happens before the dialog, so a cancelled dialog discards the
                    // results; with zero rows no file is written even after OK.
                    if (DlgFileSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (dsAllOrders.Tables[0].Rows.Count > 0)
                        {
                            ExporttoExcel2(dsAllOrders.Tables[0], DlgFileSave.FileName);
                        }

                    }
                }
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CopyData2Excel"); }
        }

        /// <summary>
        /// Writes DT to FileName as tab-separated lines: a title, the sDate to EDate range in the
        /// current culture's date format, a header of nine column names, then one data line per
        /// row, each preceded by an empty line. For two orders the file has 3 + 2 × 2 = 7 lines.
        /// </summary>
        private void ExporttoExcel2(DataTable DT, string FileName)
        {
            try
            {
                int sheetNumber = 0;
                StreamWriter SW;
                // This StreamWriter constructor creates FileName or overwrites an existing file.
                SW = new StreamWriter(FileName);
                //Excel Main Header
                SW.WriteLine("All Orders Detail");
                SW.WriteLine(sDate.ToString() + " TO " + EDate.ToString());
                //Excel Column Headers
                string strHeaderLine = "OrderNo" + "\t" + "ORDER_TYPE" + "\t" + "ORDER_Date" + "\t" + "Telephone_No" + "\t" + "Address" + "\t" + "Total" + "\t" + "POST_CODE" + "\t" + "Payment Status" + "\t" + "Operator";
                SW.WriteLine(strHeaderLine);
                foreach (DataRow R in DT.Rows)
                {
                    SW.WriteLine("");
                    // A DataRow field is never null, so the null checks always take the ToString
                    // branch, and DBNull values come out as empty cells. The operator is the
                    // query's second EMPLOYEE_NAME (the user's, after the driver's), which the
                    // adapter names EMPLOYEE_NAME1.
                    strHeaderLine = (R["ORDER_NO"] != null ? R["ORDER_NO"].ToString() : null) + "\t" + (R["ORDER_TYPE"] != null ? R["ORDER_TYPE"].ToString() : null) + "\t" + (R["ORDER_Date"] != null ? R["ORDER_Date"].ToString() : null) + "\t" + (R["cust_telephone"] != null ? R["cust_telephone"].ToString() : null) + "\t" + (R["FULL_ADDRESS"] != null ? R["FULL_ADDRESS"].ToString() : null) + "\t" + (R["Total"] != null ? R["Total"].ToString() : null) + "\t" + (R["Post_Code"] != null ? R["Post_Code"].ToString() : null) + "\t" + (R["PAID"] != null ? R["PAID"].ToString() : null) + "\t" + (R["EMPLOYEE_NAME1"] != null ? R["EMPLOYEE_NAME1"].ToString() : null);
                    SW.WriteLine(strHeaderLine);

                    sheetNumber += 1;
                }

                // Close flushes whatever is still in the writer's buffer to the file.
                SW.Close();

            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ExporttoExel2"); }
        }

        private void btnPreviousDay_Click(object sender, System.EventArgs e)
        {
            PreviousDay();
        }

        private void btnNextDay_Click(object sender, System.EventArgs e)
        {
            NextDay();
        }

        private void btnPlus_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            AddtoCashupList();
        }

        private void btnMinus_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            RemoveFromCashupList();
        }

        /// <summary>
        /// Cash-up is refused with a message box unless UserManager.CanPayToTill is true; only then
        /// does CashUp run.
        /// </summary>
        private void btnCashUp_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (!UserManager.CanPayToTill)
            { MessageManager.ShowMessageBox("You are not authorized to take the payment !"); return; }
            else
                CashUp();
        }
    }
}
