/*
 * Shows a receipt preview for the order selected in DGVOrderList, and frees the eat-in table of
 * that order. ViewOrderDetail reads customer, address and order fields from the ds.Tables[0] row
 * at the selected grid index. It asks GetReportFilePath which compiled report, template and
 * description fit the order type, loads or compiles a Stimulsoft report, fills its variables and
 * renders it into stiOrderDetailViewer. UpdateTableStatus, run by the clear-table button, resets
 * the selected order's table and the tables merged with it in one transaction. Both methods assume
 * grid row indexes match DataSet row indexes, and both log exceptions through ErrorManager instead
 * of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using MelroLor.SharedObjects;
using System.Data;
using System.IO;
using Npgsql;


namespace MelroLor.Forms
{
    public partial class OrdersForm : Form
    {
        /// <summary>
        /// Builds the preview from the selected grid row, found by its index, not from the orderId
        /// argument. Any exception, including having no row selected, is caught and logged.
        /// </summary>
        private void ViewOrderDetail(int orderId)
        {
            try
            {
                // SelectedRows[0] throws when nothing is selected, and the catch below logs that
                // case.
                int selectedIndex = Convert.ToInt32(DGVOrderList.SelectedRows[0].Index);
                string telephoneNo = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["TELEPHONE_NO"]);
                string customerName = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["CUSTOMER_NAME"]);
                string postCode = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["POST_CODE"]);
                string flatNo = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["FLATNO"]);
                string building = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["POST_CODE_SUB_SECTOR"]);
                string city = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["CITY"]);
                // Joins district and sector with a space, so "AB1" and "2CD" give "AB1 2CD". When
                // both are empty the result is a single space.
                string address = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["POST_CODE_DISTRICT"]) + " " + Convert.ToString(ds.Tables[0].Rows[selectedIndex]["POST_CODE_SECTOR"]);

                // Trim catches that single-space case, so an order with no district or sector
                // falls back to the free-text ADDRESS column.
                if (address.Trim() == "")
                {
                    address = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["ADDRESS"]);
                }

                string distance = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["Distance"]);
                string gre = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["GRE"]);
                string grn = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["GRN"]);
                string driverNotes = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["ADDITIONAL_INFO"]);
                string tableName = Convert.ToString(ds.Tables[0].Rows[selectedIndex]["Table_Name"]);
                // A null WEBORDER_ID becomes 0, which GetReportFilePath treats as a non-web order.
                int webOrderId = DBNull.Value.Equals(ds.Tables[0].Rows[selectedIndex]["WEBORDER_ID"]) ? 0 : Convert.ToInt32(ds.Tables[0].Rows[selectedIndex]["WEBORDER_ID"]);

                // Item1 is the compiled report assembly path, Item2 the template the report is
                // built from, and Item3 the order description text.
                Tuple<string, string, string> reportResults = GetReportFilePath(ds.Tables[0].Rows[selectedIndex]["ORDER_TYPE"].ToString().ToUpper().Trim(), webOrderId);

                string reportFile = reportResults.Item1;
                string urlToFile = reportResults.Item2;
                string orderDesc = reportResults.Item3;

                StiReport report;

                // If the compiled assembly already exists it is loaded directly. Otherwise the
                // template is loaded, its database connection replaced, and the result compiled to
                // reportFile, so later calls for the same report take this branch.
                if (File.Exists(reportFile))
                {
                    report = StiReport.GetReportFromAssembly(reportFile, true);
                }
                else
                {
                    //Load report from file
                    report = new StiReport();
                    report.Load(urlToFile);

                    //remove PostgreSQL
                    foreach (StiDatabase item in report.Dictionary.Databases.Items)
                    {
                        if (item.Name == "PostgreSQL") report.Dictionary.Databases.Remove(item);
                    }

                    report.Dictionary.Databases.Add(new StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));

                    // Compiling writes the assembly to reportFile, which the File.Exists check
                    // above looks for on the next call.
                    report.Compile(reportFile);
                }

                // Re-reads the selected row through the grid index, which is the same row as
                // selectedIndex.
                report["ORDERHEADERIDVAR"] = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]);
                report["ORDER_DESC"] = orderDesc;
                report["PRINTER_NO"] = Convert.ToInt16(-1);
                // A null PAY_METHOD_ID becomes 1 before conversion.
                report["PAYMENT_ID"] = Convert.ToInt32(DBNull.Value.Equals(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["PAY_METHOD_ID"]) ? 1 : ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["PAY_METHOD_ID"]);

                string reportType = ds.Tables[0].Rows[selectedIndex]["ORDER_TYPE"].ToString().ToUpper().Trim();

                // TAKEAWAY and any unmatched type set no customer or table variables, so only the
                // common variables and the logo apply.
                switch (reportType)
                {
                    case "COLLECTION":
                        report["CUSTOMER_NAME"] = Convert.ToString(customerName);
                        report["CUSTOMER_ADDRESS"] = Convert.ToString(address);
                        report["CUSTOMER_POSTCODE"] = Convert.ToString(postCode);
                        report["CUSTOMER_TELEPHONE"] = Convert.ToString(telephoneNo);

                        // Clearing RequestFromUser stops the viewer from prompting for values that
                        // are already supplied here.
                        report.Dictionary.Variables["CUSTOMER_NAME"].RequestFromUser = false;
                        report.Dictionary.Variables["CUSTOMER_ADDRESS"].RequestFromUser = false;
                        report.Dictionary.Variables["CUSTOMER_POSTCODE"].RequestFromUser = false;
                        report.Dictionary.Variables["CUSTOMER_TELEPHONE"].RequestFromUser = false;
                        break;
                    case "DELIVERY":
                        report["CUSTOMER_NAME"] = Convert.ToString(customerName);

                        // FLATNO is set only when non-blank, so a blank flat number leaves the
                        // report's own value for that variable.
                        if (flatNo.Trim() != "")
                        {
                            report["FLATNO"] = Convert.ToString(flatNo);
                        }

                        report["BUILDING"] = Convert.ToString(building);
                        report["CUSTOMER_ADDRESS"] = Convert.ToString(address);
                        report["CUSTOMER_POSTCODE"] = Convert.ToString(postCode);
                        report["CITY"] = Convert.ToString(city);
                        report["CUSTOMER_TELEPHONE"] = Convert.ToString(telephoneNo);
                        report["DISTANCE"] = distance;
                        report["GRE"] = gre;
                        report["GRN"] = grn;
                        report["DRIVER_NOTES"] = driverNotes;

                        report.Dictionary.Variables["CUSTOMER_NAME"].RequestFromUser = false;
                        report.Dictionary.Variables["CUSTOMER_ADDRESS"].RequestFromUser = false;
                        report.Dictionary.Variables["CUSTOMER_POSTCODE"].RequestFromUser = false;
                        report.Dictionary.Variables["CUSTOMER_TELEPHONE"].RequestFromUser = false;

                        break;
                    case "EATIN":
                        report["TABLE_NAME"] = tableName;
                        break;
                }

                // The logo is applied only when UseLogo is on, a path is configured and the file
                // exists. A report without a component named ImgLogo is left unchanged.
                if (Settings.UseLogo && (!String.IsNullOrEmpty(Settings.LogoPath)))
                {
                    FileInfo fi = new FileInfo(Settings.LogoPath);
                    if (fi.Exists)
                    {
                        // Image.FromStream needs its stream to stay open while the image is in
                        // use, so the stream is passed as is.
                        FileStream fs = new FileStream(Settings.LogoPath, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, true);
                        StiImage img = report.GetComponents()["ImgLogo"] as StiImage;
                        if (img != null) img.Image = Image.FromStream(fs);
                    }
                }

                // These variables are set for every order type, so the viewer never asks for them.
                report.Dictionary.Variables["ORDERHEADERIDVAR"].RequestFromUser = false;
                report.Dictionary.Variables["ORDER_DESC"].RequestFromUser = false;
                report.Dictionary.Variables["PRINTER_NO"].RequestFromUser = false;

                // The report is attached to the viewer before Render(false), which renders without
                // a progress window. The viewer is then refreshed to show the rendered pages.
                stiOrderDetailViewer.Report = report;
                report.Render(false);
                stiOrderDetailViewer.Refresh();
            }
            catch (Exception ex)
            {
                var errorMessage = ex.Message;
                var stackTrace = ex.StackTrace;
                var errorSource = "PrintReceipt in Order Form";
                ErrorManager.WriteToErrorLog(errorMessage, stackTrace, errorSource);
            }
        }

        /// <summary>
        /// Marks the selected order's eat-in table and its merged partners as unmerged with status
        /// 1. It does nothing when ds is null or the row's table id is 0 or less.
        /// </summary>
        private void UpdateTableStatus()
        {
            NpgsqlTransaction tran = null;
            try
            {
                if (ds != null)
                {
                    int currIndex = DGVOrderList.SelectedRows[0].Index;
                    // Convert.ToInt32 throws on a DBNull table id, and the catch below logs that.
                    int tableId = Convert.ToInt32(ds.Tables[0].Rows[currIndex]["EATIN_TABLES_ID"]);

                    if (tableId > 0)
                    {
                        if (DatabaseManager.ConnectToDataBase())
                        {
                            string[] tablesMergeWith = null;

                            // The read and all updates share one transaction, so a failure at any
                            // step rolls back every change through the catch.
                            tran = DatabaseManager.fbcon.BeginTransaction();
                            // Only a row with a non-empty MERGED_WITH is returned. An unmerged
                            // table therefore leaves tablesMergeWith null, and only its own row is
                            // updated.
                            NpgsqlCommand rcd = new NpgsqlCommand("Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND EATIN_TABLES_ID=" + tableId.ToString(), DatabaseManager.fbcon) { Transaction = tran };

                            NpgsqlDataReader dr = rcd.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (dr.Read())
                            {
                                // MERGED_WITH is split on semicolons, so "4;7" gives {"4","7"},
                                // and each id is reset in the loop below.
                                tablesMergeWith = dr.GetValue(0).ToString().Split(';');
                            }
                            // The reader must be closed before the same command and connection run
                            // another statement, because Npgsql allows one open reader per
                            // connection.
                            dr.Close();

                            // The selected table gets status 1, merge flag 0 and an empty
                            // MERGED_WITH. Its tableId is an int, so concatenating it yields only
                            // digits.
                            rcd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,MERGED_WITH='' where EATIN_TABLES_ID=" + tableId.ToString();
                            rcd.ExecuteNonQuery();

                            if (tablesMergeWith != null)
                            {
                                for (int i = 0; i < tablesMergeWith.Length; i++)
                                {
                                    // Merged partners get the same status and merge flag, but
                                    // their own MERGED_WITH is not changed. Parameters are cleared
                                    // on each pass so only one @mergedTableId is bound. An entry
                                    // that is not a number, such as an empty piece from a trailing
                                    // ";", throws and rolls everything back.
                                    rcd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0 where EATIN_TABLES_ID=@mergedTableId";
                                    rcd.Parameters.Clear();
                                    rcd.Parameters.AddWithValue("@mergedTableId", Convert.ToInt32(tablesMergeWith[i]));
                                    rcd.ExecuteNonQuery();
                                }
                            }
                            tran.Commit();
                        }
                        MessageManager.ShowMessageBox("The table is clear now !");

                    }
                }
            }
            catch (Exception ex)
            {
                // tran is still null if the failure came before BeginTransaction, so ?. skips the
                // rollback in that case.
                tran?.Rollback();
                var errorMessage = ex.Message;
                var stackTrace = ex.StackTrace;
                var errorSource = "UpdateTableStatus";

                ErrorManager.WriteToErrorLog(errorMessage, stackTrace, errorSource);
            }
        }

        /// <summary>
        /// Handles the clear-table button. All work and error handling happen in UpdateTableStatus.
        /// </summary>
        private void btnClearTable_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            UpdateTableStatus();
        }

        /// <summary>
        /// Chooses the compiled report file, template path and description from the order type, the
        /// web order id and GroupReceiptItems. For example, COLLECTION with webOrderId 12 and
        /// grouping on gives WebCollectionRecieptReportGrouped.dll, WebCollection_Receipt_Path and
        /// Collection_Desc.
        /// </summary>
        private Tuple<string, string, string> GetReportFilePath(string orderType, int webOrderId)
        {
            // The defaults are the ungrouped delivery values, which are returned unchanged for any
            // order type the switch does not match.
            string urlToFile = Settings.Delivery_Receipt_Path;
            string reportFile = Settings.GetReportFilePath("DeliveryRecieptReport.dll", true, false);
            string orderDesc = Settings.Delivery_Desc;

            switch (orderType.ToUpper().Trim())
            {
                case "COLLECTION":
                    urlToFile = Settings.Collection_Receipt_Path;
                    // Grouped and ungrouped web collection orders share the
                    // WebCollection_Receipt_Path template and differ only in the compiled file
                    // name. GetReportFilePath's third argument is true only on these web branches.
                    if (webOrderId > 0)
                    {
                        urlToFile = Settings.WebCollection_Receipt_Path;
                        if (Settings.GroupReceiptItems)
                        {
                            reportFile = Settings.GetReportFilePath("WebCollectionRecieptReportGrouped.dll", true, true);
                        }
                        else
                        {
                            reportFile = Settings.GetReportFilePath("WebCollectionRecieptReport.dll", true, true);
                        }
                    }
                    else if (Settings.GroupReceiptItems)
                    {
                        urlToFile = Settings.Collection_Receipt_Path_Grouped;
                        reportFile = Settings.GetReportFilePath("CollectionRecieptReportGrouped.dll", true, false);
                    }
                    else
                    {
                        reportFile = Settings.GetReportFilePath("CollectionRecieptReport.dll", true, false);
                    }
                    orderDesc = Settings.Collection_Desc;
                    break;
                case "DELIVERY":
                    urlToFile = Settings.Delivery_Receipt_Path;
                    // Mirrors the collection branch: a web order uses WebDelivery_Receipt_Path,
                    // and grouping changes only the compiled file name.
                    if (webOrderId > 0)
                    {
                        urlToFile = Settings.WebDelivery_Receipt_Path;
                        if (Settings.GroupReceiptItems)
                        {
                            reportFile = Settings.GetReportFilePath("WebDeliveryRecieptReportGrouped.dll", true, true);
                        }
                        else
                        {
                            reportFile = Settings.GetReportFilePath("WebDeliveryRecieptReport.dll", true, true);
                        }
                    }
                    else if (Settings.GroupReceiptItems)
                    {
                        urlToFile = Settings.Delivery_Receipt_Path_Grouped;
                        reportFile = Settings.GetReportFilePath("DeliveryRecieptReportGrouped.dll", true, false);
                    }
                    else
                    {
                        reportFile = Settings.GetReportFilePath("DeliveryRecieptReport.dll", true, false);
                    }
                    orderDesc = Settings.Delivery_Desc;
                    break;
                // TAKEAWAY and EATIN have no web branch, so webOrderId does not affect them.
                case "TAKEAWAY":
                    urlToFile = Settings.Takeaway_Receipt_Path;
                    if (Settings.GroupReceiptItems)
                    {
                        urlToFile = Settings.Takeaway_Receipt_Path_Grouped;
                        reportFile = Settings.GetReportFilePath("TakeawayRecieptReportGrouped.dll", true, false);
                    }
                    else
                    {
                        reportFile = Settings.GetReportFilePath("TakeawayRecieptReport.dll", true, false);
                    }
                    orderDesc = Settings.Takeaway_Desc;
                    break;
                case "EATIN":
                    urlToFile = Settings.EatIn_Receipt_Path;
                    if (Settings.GroupReceiptItems)
                    {
                        urlToFile = Settings.EatIn_Receipt_Path_Grouped;
                        reportFile = Settings.GetReportFilePath("EatInRecieptReportGrouped.dll", true, false);
                    }
                    else
                    {
                        reportFile = Settings.GetReportFilePath("EatInRecieptReport.dll", true, false);
                    }
                    orderDesc = Settings.EatIn_Desc;
                    break;
            }

            return new Tuple<string, string, string>(reportFile, urlToFile, orderDesc);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
