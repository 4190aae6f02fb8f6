/*
 * Prints one order's receipt through a Stimulsoft report. The caller sets the properties, then
 * calls PrintReceipt, which uses OrderType to pick a layout path, a description and a
 * compiled-report file from Settings. It loads the compiled assembly if that file exists;
 * otherwise it loads the layout, swaps in a PostgreSQL connection and compiles to that file. It
 * then fills report variables from the properties and CustomerInfo and prints. Exceptions are
 * written to the error log instead of propagating.
 */
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.PrinterManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Drawing.Printing;
using System.IO;

namespace MelroLor.Printing
{
    internal class PrintOrder : IPrintOrders
    {
        /// <summary>
        /// Matched case-insensitively and after trimming against DELIVERY, COLLECTION, TAKEAWAY and
        /// EATIN; a null value makes PrintReceipt throw into its catch, so nothing prints.
        /// </summary>
        public string OrderType { get; set; }

        /// <summary>
        /// Overwritten by PrintReceipt for the four known order types, so a caller's value survives
        /// only for other types.
        /// </summary>
        public string OrderDesc { get; set; }

        public short PrinterNo { get; set; }

        public int PaymentId { get; set; }

        public int OrderHeaderId { get; set; }

        /// <summary>
        /// Any value above zero marks the order as a web order, which only changes the description
        /// chosen for DELIVERY and COLLECTION.
        /// </summary>
        public int WebOrderId { get; set; }

        /// <summary>
        /// Read only for COLLECTION and DELIVERY orders and must be non-null for them.
        /// </summary>
        public ICustomer CustomerInfo { get; set; }

        /// <summary>
        /// Passed to the report only for EATIN orders.
        /// </summary>
        public string TableName { get; set; }

        public void PrintReceipt()
        {
            try
            {
                // These delivery defaults are kept when OrderType matches none of the switch
                // cases.
                string reportName = Settings.Delivery_Receipt_Path;
                string compiledReportName = Settings.GetReportFilePath("DeliveryRecieptReport.dll", true);

                switch (OrderType.ToUpper().Trim())
                {
                    case "DELIVERY":
                        {
                            OrderDesc = WebOrderId > 0 ? Settings.WebDelivery_Desc : Settings.Delivery_Desc;
                            reportName = Settings.Delivery_Receipt_Path;
                            compiledReportName = Settings.GetReportFilePath("DeliveryRecieptReport.dll", true);
                        }
                        break;

                    case "COLLECTION":
                        {
                            OrderDesc = WebOrderId > 0 ? Settings.WebCollection_Desc : Settings.Collection_Desc;
                            reportName = Settings.Collection_Receipt_Path;
                            compiledReportName = Settings.GetReportFilePath("CollectionRecieptReport.dll", true);
                        }
                        break;

                    case "TAKEAWAY":
                        {
                            OrderDesc = Settings.Takeaway_Desc;
                            reportName = Settings.Takeaway_Receipt_Path;
                            compiledReportName = Settings.GetReportFilePath("TakeawayRecieptReport.dll", true);
                        }
                        break;

                    case "EATIN":
                        {
                            OrderDesc = Settings.EatIn_Desc;
                            reportName = Settings.EatIn_Receipt_Path;
                            compiledReportName = Settings.GetReportFilePath("EatInRecieptReport.dll", true);
                        }
                        break;
                }

                StiReport report;

                // The compiled file acts as a cache: once it exists the layout at reportName is no
                // longer read, so a changed layout takes effect only after that file is removed.
                if (!File.Exists(compiledReportName))
                {
                    report = new StiReport();
                    report.Load(reportName);
                    
                    foreach (var dictionaryDatabase in report.Dictionary.Databases.Items)
                    {
                        if (dictionaryDatabase.Name == "PostgreSQL")
                            report.Dictionary.Databases.Remove(dictionaryDatabase);
                    }

                    // The report then uses a database named PostgreSQL with the application's
                    // connection string when it is compiled.
                    report.Dictionary.Databases.Add(new StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));
                    report.Compile(compiledReportName);
                }
                else
                {
                    report = StiReport.GetReportFromAssembly(compiledReportName, true);
                }
                
                // Variables are set after loading or compiling, so each print carries this order's
                // ids even when the report comes from the cached assembly.
                report["ORDERHEADERIDVAR"] = OrderHeaderId;
                report["ORDER_DESC"] = OrderDesc;
                report["PRINTER_NO"] = PrinterNo;
                report["PAYMENT_ID"] = PaymentId;

                // TAKEAWAY sets no extra fields; COLLECTION gets name, address, postcode and
                // phone; DELIVERY adds flat, building, city, distance, grid values and driver
                // notes.
                switch (OrderType.ToUpper().Trim())
                {
                    case "COLLECTION":
                        {
                            report["CUSTOMER_NAME"] = Convert.ToString(CustomerInfo.Name);
                            report["CUSTOMER_ADDRESS"] = Convert.ToString(CustomerInfo.FullAddress);
                            report["CUSTOMER_POSTCODE"] = Convert.ToString(CustomerInfo.PostCode);
                            report["CUSTOMER_TELEPHONE"] = Convert.ToString(CustomerInfo.Telephone);
                        }
                        break;

                    case "DELIVERY":
                        {
                            report["CUSTOMER_NAME"] = Convert.ToString(CustomerInfo.Name);
                            // FLATNO is set only when the flat number is non-blank after trimming;
                            // a null FlatNo throws here.
                            if (CustomerInfo.FlatNo.Trim() != "")
                            {
                                report["FLATNO"] = Convert.ToString(CustomerInfo.FlatNo);
                            }
                            report["BUILDING"] = Convert.ToString(CustomerInfo.Building);
                            report["CUSTOMER_ADDRESS"] = Convert.ToString(CustomerInfo.FullAddress);
                            report["CUSTOMER_POSTCODE"] = Convert.ToString(CustomerInfo.PostCode);
                            report["CITY"] = Convert.ToString(CustomerInfo.City);
                            report["CUSTOMER_TELEPHONE"] = Convert.ToString(CustomerInfo.Telephone);
                            report["DISTANCE"] = CustomerInfo.Distance;
                            report["GRE"] = CustomerInfo.GRE;
                            report["GRN"] = CustomerInfo.GRN;
                            report["DRIVER_NOTES"] = CustomerInfo.DriverNotes;
                        }
                        break;

                    case "EATIN":
                        {
                            report["TABLE_NAME"] = TableName;
                        }
                        break;
                }

                // A new PrinterSettings starts on the system default printer, which is used unless
                // a receipt printer is configured.
                PrinterSettings printerSetting = new PrinterSettings();
                if (Settings.Default_Receipt_Printer != "")
                {
                    printerSetting.PrinterName = Settings.Default_Receipt_Printer;
                    report.Render(false);
                }

                // The false argument prints without showing a print dialog.
                report.Print(false, printerSetting);
            }
            catch (Exception ex)
            {
                // Errors are logged under a fixed context label and not rethrown, so the caller
                // cannot tell whether the receipt printed.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintReceipt in Order Form");
            }
        }
    }
}
