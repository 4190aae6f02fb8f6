/*
 * Builds and prints an order's receipts through Stimulsoft reports, fills the payment-method
 * button panel from the database, and keeps the received amount in step with the on-screen keypad.
 * PrintMainReceipt and PrintKitchenReceipt choose a .mrt template and a compiled DLL from the
 * order type, compile the DLL on first use, and then load it on later calls. They then pass order
 * and customer values in as report variables. LoadPaymentTypes rebuilds the buttons and three
 * parallel lists, then runs PaymentType_Click on a default button, which sets the OrderInfo
 * payment fields. The keypad handlers send key strokes, and SetAmountReceived recalculates
 * OrderInfo amounts and refreshes the summary.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using static MelroLor.SharedObjects.Controls.KeyPad;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using EasyPosButtonLib;
using Npgsql;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace MelroLor.Forms
{
    public partial class Checkout : Form
    {
        #region Print Receipt

        /// <summary>
        /// Prints the customer-facing receipt for the current order on the default receipt printer.
        /// The order type picks the template, the compiled DLL and the copy count, and for TAKEAWAY
        /// it can also print a customer ticket first. Every exception is logged under
        /// "PrintReceipt" and not rethrown.
        /// </summary>
        private void PrintMainReceipt()
        {
            try
            {
                // These starting values apply when Order_Type matches no case below. For example,
                // "TABLE" leaves the delivery template, the ungrouped delivery DLL, the delivery
                // description and one copy.
                short copies = 1;
                var rptuiPath = Settings.Delivery_Receipt_Path;
                var rptassemble = Settings.GetReportFilePath("DeliveryRecieptReport.dll");
                string orderDesc = Settings.Delivery_Desc;

                // ToUpper makes the match case-insensitive, so "Delivery" and "DELIVERY" choose
                // the same branch.
                switch (OrderInfo.Order_Type.ToUpper())
                {
                    case "DELIVERY":
                        {
                            rptuiPath = Settings.Delivery_Receipt_Path;
                            copies = Settings.DeliveryCopies;
                            // The grouped and ungrouped layouts have their own templates and
                            // compile to separate DLLs, so switching GroupReceiptItems never
                            // loads a stale compiled layout.
                            if (Settings.GroupReceiptItems)
                            {
                                rptuiPath = Settings.Delivery_Receipt_Path_Grouped;
                                rptassemble = Settings.GetReportFilePath("DeliveryRecieptReportGrouped.dll");
                            }
                            else
                            {
                                rptassemble = Settings.GetReportFilePath("DeliveryRecieptReport.dll");
                            }
                            orderDesc = Settings.Delivery_Desc;
                        }
                        break;
                    case "COLLECTION":
                        {
                            rptuiPath = Settings.Collection_Receipt_Path;
                            copies = Settings.CollectionCopies;
                            if (Settings.GroupReceiptItems)
                            {
                                rptuiPath = Settings.Collection_Receipt_Path_Grouped;
                                rptassemble = Settings.GetReportFilePath("CollectionRecieptReportGrouped.dll");
                            }
                            else
                            {
                                rptassemble = Settings.GetReportFilePath("CollectionRecieptReport.dll");
                            }
                            orderDesc = Settings.Collection_Desc;
                        }
                        break;
                    case "TAKEAWAY":
                        {
                            // PrintCustomerReceipt runs before the main takeaway receipt is built,
                            // so the customer ticket comes out first.
                            if (Settings.PrintCustomerTicket)
                            {
                                PrintCustomerReceipt();
                            }
                            rptuiPath = Settings.Takeaway_Receipt_Path;
                            copies = Settings.TakeawayCopies;
                            if (Settings.GroupReceiptItems)
                            {
                                rptuiPath = Settings.Takeaway_Receipt_Path_Grouped;
                                rptassemble = Settings.GetReportFilePath("TakeawayRecieptReportGrouped.dll");
                            }
                            else
                            {
                                rptassemble = Settings.GetReportFilePath("TakeawayRecieptReport.dll");
                            }
                            orderDesc = Settings.Takeaway_Desc;
                        }
                        break;
                    case "EATIN":
                        {
                            rptuiPath = Settings.EatIn_Receipt_Path;
                            copies = Settings.EatInCopies;
                            if (Settings.GroupReceiptItems)
                            {
                                rptuiPath = Settings.EatIn_Receipt_Path_Grouped;
                                rptassemble = Settings.GetReportFilePath("EatInRecieptReportGrouped.dll");
                            }
                            else
                            {
                                rptassemble = Settings.GetReportFilePath("EatInRecieptReport.dll");
                            }
                            orderDesc = Settings.EatIn_Desc;
                        }
                        break;
                }

                StiReport rpt;
                // The compiled DLL doubles as a cache. On the first print it is built from the
                // .mrt template, and after that it is loaded directly. While the DLL exists, edits
                // to the .mrt template are not picked up.
                if (!File.Exists(rptassemble))
                {
                    rpt = new StiReport();
                    rpt.Load(rptuiPath);
                    rpt.Compile(rptassemble);
                }
                else
                {
                    rpt = StiReport.GetReportFromAssembly(rptassemble, true);
                }

                // These variable names must match the variables declared in the report templates.
                // ORDERHEADERIDVAR and PAYMENT_ID are converted to int before they are set.
                rpt["ORDERHEADERIDVAR"] = Convert.ToInt32(OrderInfo.order_header_id);
                rpt["ORDER_DESC"] = orderDesc;
                // The main receipt sends PRINTER_NO as a short of -1, while PrintKitchenReceipt
                // sends the caller's printer number.
                rpt["PRINTER_NO"] = Convert.ToInt16(-1);
                rpt["PAYMENT_ID"] = Convert.ToInt32(OrderInfo.PaymentMethod_Id);

                // Only COLLECTION, DELIVERY and EATIN set extra variables; TAKEAWAY and unknown
                // types use just the four common ones.
                switch (OrderInfo.Order_Type.ToUpper())
                {
                    case "COLLECTION":
                        rpt["CUSTOMER_NAME"] = Convert.ToString(OrderInfo.Customer_Name);
                        rpt["CUSTOMER_ADDRESS"] = Convert.ToString(OrderInfo.Customer_Address);
                        rpt["CUSTOMER_POSTCODE"] = Convert.ToString(OrderInfo.Customer_PostCode);
                        rpt["CUSTOMER_TELEPHONE"] = Convert.ToString(OrderInfo.Customer_Telephone);
                        break;
                    case "DELIVERY":
                        {
                            rpt["CUSTOMER_NAME"] = Convert.ToString(OrderInfo.Customer_Name);
                            // FLATNO is assigned only when the flat number is not blank after
                            // trimming, so a blank value leaves the template's own FLATNO value in
                            // place.
                            if (OrderInfo.Customer_FlatNo.Trim() != "")
                            {
                                rpt["FLATNO"] = Convert.ToString(OrderInfo.Customer_FlatNo);
                            }
                            rpt["BUILDING"] = Convert.ToString(OrderInfo.Customer_BuildingName);
                            rpt["CUSTOMER_ADDRESS"] = Convert.ToString(OrderInfo.Customer_Address);
                            rpt["CUSTOMER_POSTCODE"] = Convert.ToString(OrderInfo.Customer_PostCode);
                            rpt["CITY"] = Convert.ToString(OrderInfo.Customer_City);
                            rpt["CUSTOMER_TELEPHONE"] = Convert.ToString(OrderInfo.Customer_Telephone);
                            rpt["DISTANCE"] = Convert.ToString(OrderInfo.Customer_Distance);
                            rpt["GRE"] = Convert.ToString(OrderInfo.Customer_GRE);
                            rpt["GRN"] = Convert.ToString(OrderInfo.Customer_GRN);
                            rpt["DRIVER_NOTES"] = Convert.ToString(OrderInfo.DriverNotes);
                        }
                        break;
                    case "EATIN":
                        rpt["TABLE_NAME"] = OrderInfo.Table_Name;
                        break;
                }

                // The logo is swapped in only when UseLogo is on, LogoPath is non-empty, and the
                // file exists; otherwise the template's own image stays.
                if (Settings.UseLogo && !String.IsNullOrEmpty(Settings.LogoPath) == true && new System.IO.FileInfo(Settings.LogoPath).Exists == true)
                {
                    // The stream is opened for shared reading. Image.FromStream needs its stream
                    // kept open for as long as the image is used, so fs is not closed here.
                    var fs = new System.IO.FileStream(Settings.LogoPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, 4096, true);
                    // A template with no component named "ImgLogo", or one that is not an
                    // StiImage, gives null, and the logo is then skipped.
                    var image = rpt.GetComponents()["ImgLogo"] as Stimulsoft.Report.Components.StiImage;
                    if (image != null)
                    {
                        image.Image = System.Drawing.Image.FromStream(fs);
                    }
                }

                // A new PrinterSettings targets the system default printer. Render is called only
                // when Default_Receipt_Printer is set, and PrinterName is switched to it.
                var printer = new PrinterSettings();
                if (Settings.Default_Receipt_Printer != "")
                {
                    printer.PrinterName = Settings.Default_Receipt_Printer;
                    rpt.Render(false);
                }

                // The same report is printed once per copy, and a copy count of zero or less
                // prints nothing.
                for (int i = 0; i < copies; i++)
                    rpt.Print(false, printer);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintReceipt");
            }
        }

        /// <summary>
        /// Prints a kitchen copy of the order on a given printer, using templates stored under
        /// printerDocPath. Each printer folder keeps its own "_kitchen" DLLs in a Compiled
        /// subfolder, apart from the main receipt DLLs. Callers pass the printer name, copy count,
        /// template folder and a printer number that becomes PRINTER_NO.
        /// </summary>
        private void PrintKitchenReceipt(string printerName, short nCopies, string printerDocPath, short printerNo)
        {
            try
            {
                // Short-circuit: with PrompBeforeKitchenPrint off, it prints without asking; with
                // it on, it prints only if the user answers Yes.
                if (Settings.PrompBeforeKitchenPrint == false || MessageManager.ShowYesNoMessageBox("Do you want to print this receipt on " + printerName + " ? "))
                {
                    // Paths are joined with a literal backslash, so printerDocPath is expected
                    // without a trailing separator. An unknown order type keeps these delivery
                    // defaults.
                    var rptuiPath = printerDocPath + "\\DeliveryRecieptReport.mrt";
                    var rptassemble = printerDocPath + "\\Compiled\\DeliveryRecieptReport_kitchen.dll";
                    string orderDesc = Settings.Delivery_Desc;

                    switch (OrderInfo.Order_Type.ToUpper())
                    {
                        case "DELIVERY":
                            {
                                rptuiPath = printerDocPath + "\\DeliveryRecieptReport.mrt";
                                rptassemble = printerDocPath + "\\Compiled\\DeliveryRecieptReport_kitchen.dll";
                                orderDesc = Settings.Delivery_Desc;
                            }
                            break;
                        case "COLLECTION":
                            {
                                rptuiPath = printerDocPath + "\\CollectionRecieptReport.mrt";
                                rptassemble = printerDocPath + "\\Compiled\\CollectionRecieptReport_kitchen.dll";
                                orderDesc = Settings.Collection_Desc;
                            }
                            break;
                        case "TAKEAWAY":
                            {
                                rptuiPath = printerDocPath + "\\TakeawayRecieptReport.mrt";
                                rptassemble = printerDocPath + "\\Compiled\\TakeawayRecieptReport_kitchen.dll";
                                orderDesc = Settings.Takeaway_Desc;
                            }
                            break;
                        case "EATIN":
                            {
                                rptuiPath = printerDocPath + "\\EatInRecieptReport.mrt";
                                rptassemble = printerDocPath + "\\Compiled\\EatInRecieptReport_kitchen.dll";
                                orderDesc = Settings.EatIn_Desc;
                            }
                            break;
                    }

                    StiReport rpt;
                    // Same compile-once cache as the main receipt, but keyed on this printer
                    // folder's Compiled DLL.
                    if (!File.Exists(rptassemble))
                    {
                        rpt = new StiReport();
                        rpt.Load(rptuiPath);
                        rpt.Compile(rptassemble);
                    }
                    else
                    {
                        rpt = StiReport.GetReportFromAssembly(rptassemble, true);
                    }

                    rpt["ORDERHEADERIDVAR"] = Convert.ToInt32(OrderInfo.order_header_id);
                    rpt["ORDER_DESC"] = orderDesc;
                    // printerNo is already a short and is passed on unchanged.
                    rpt["PRINTER_NO"] = printerNo;
                    rpt["PAYMENT_ID"] = Convert.ToInt32(OrderInfo.PaymentMethod_Id);

                    switch (OrderInfo.Order_Type.ToUpper())
                    {
                        case "COLLECTION":
                            rpt["CUSTOMER_NAME"] = Convert.ToString(OrderInfo.Customer_Name);
                            rpt["CUSTOMER_ADDRESS"] = Convert.ToString(OrderInfo.Customer_Address);
                            rpt["CUSTOMER_POSTCODE"] = Convert.ToString(OrderInfo.Customer_PostCode);
                            rpt["CUSTOMER_TELEPHONE"] = Convert.ToString(OrderInfo.Customer_Telephone);
                            break;
                        case "DELIVERY":
                            {
                                rpt["CUSTOMER_NAME"] = Convert.ToString(OrderInfo.Customer_Name);
                                if (OrderInfo.Customer_FlatNo.Trim() != "")
                                {
                                    rpt["FLATNO"] = Convert.ToString(OrderInfo.Customer_FlatNo);
                                }
                                rpt["BUILDING"] = Convert.ToString(OrderInfo.Customer_BuildingName);
                                rpt["CUSTOMER_ADDRESS"] = Convert.ToString(OrderInfo.Customer_Address);
                                rpt["CUSTOMER_POSTCODE"] = Convert.ToString(OrderInfo.Customer_PostCode);
                                rpt["CITY"] = Convert.ToString(OrderInfo.Customer_City);
                                rpt["CUSTOMER_TELEPHONE"] = Convert.ToString(OrderInfo.Customer_Telephone);
                                rpt["DISTANCE"] = Convert.ToString(OrderInfo.Customer_Distance);
                                rpt["GRE"] = Convert.ToString(OrderInfo.Customer_GRE);
                                rpt["GRN"] = Convert.ToString(OrderInfo.Customer_GRN);
                                rpt["DRIVER_NOTES"] = Convert.ToString(OrderInfo.DriverNotes);
                            }
                            break;
                        case "EATIN":
                            rpt["TABLE_NAME"] = OrderInfo.Table_Name;
                            break;
                    }
                    // Unlike the main receipt, the printer name is always set from the argument
                    // and the report is always rendered before printing.
                    var printer = new PrinterSettings();
                    printer.PrinterName = printerName;
                    rpt.Render(false);
                    // The report is printed nCopies times; a value of zero prints nothing.
                    for (int i = 0; i < nCopies; i++)
                        rpt.Print(false, printer);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintReceipt");
            }
        }

        /// <summary>
        /// Prints a split-order receipt for an eat-in table from the splitds data set on the
        /// default receipt printer. It uses the same compile-once DLL cache as the other receipts
        /// and prints one copy.
        /// </summary>
        private void PrintSplitOrder()
        {
            try
            {
                // The template and the compiled DLL have different base names:
                // SplitOrderReceipt.mrt compiles to SplitOrderReport.dll.
                var rptuiPath = Settings.GetReportFilePath("SplitOrderReceipt.mrt", false, false);
                var rptassemble = Settings.GetReportFilePath("SplitOrderReport.dll");

                StiReport rpt;
                // On first use, the data is registered before compiling so Synchronize can build
                // the report dictionary from splitds.
                if (!File.Exists(rptassemble))
                {
                    rpt = new StiReport();
                    rpt.Load(rptuiPath);
                    rpt.RegData("DataSet", splitds);
                    rpt.Dictionary.Synchronize();
                    // Clearing Databases after Synchronize leaves the registered splitds as the
                    // data source, rather than any connection saved in the template.
                    rpt.Dictionary.Databases.Clear();
                    rpt.Compile(rptassemble);
                }
                else
                {
                    // The compiled assembly carries no data, so splitds is registered and
                    // synchronized again on every print.
                    rpt = StiReport.GetReportFromAssembly(rptassemble, true);
                    rpt.RegData("DataSet", splitds);
                    rpt.Dictionary.Synchronize();
                }
                // OrderNo is passed as a string, and ORDER_DESC always uses the eat-in
                // description.
                rpt["ORDER_NO"] = OrderInfo.OrderNo.ToString();
                rpt["ORDER_DATE"] = OrderInfo.Order_Date;
                rpt["ORDER_DESC"] = Settings.EatIn_Desc;
                rpt["TABLE_NAME"] = OrderInfo.Table_Name;

                // The printer choice follows PrintMainReceipt: without a configured receipt
                // printer, the default printer is used and Render is not called here.
                var printer = new PrinterSettings();
                if (Settings.Default_Receipt_Printer != "")
                {
                    printer.PrinterName = Settings.Default_Receipt_Printer;
                    rpt.Render(false);
                }
                rpt.Print(false, printer);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintSplitOrder in Checkout");
            }
        }

        #endregion

        #region Other Functions

        /// <summary>
        /// Rebuilds the payment-type buttons from PAY_METHOD_TYPES and then selects a default
        /// method for the current order type. It has an event-handler signature, so it can be wired
        /// to an event or called directly.
        /// </summary>
        private void LoadPaymentTypes(object sender, EventArgs e)
        {
            // The panel and the three parallel lists are emptied first, so a repeated call does
            // not duplicate buttons or list entries.
            pnlPaymentType.Controls.Clear();
            _typeidlist1.Clear();
            _pcharge.Clear();
            PTYPE.Clear();
            try
            {
                DataTable dtpaymethod = new DataTable();
                // If the connection fails, dtpaymethod stays empty, no buttons are created, and no
                // default is selected.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Column order matters below: 0 is PAYID, 1 PAY_DESC, 2 PAY_CHARGE, 3
                    // PAY_TYPE, and PARTNER_ID is read by name. Rows come in PAY_ORDER order.
                    NpgsqlCommand dbcmdPay = new NpgsqlCommand("SELECT a.PAYID, a.PAY_DESC, a.PAY_CHARGE, a.PAY_TYPE,a.PARTNER_ID FROM PAY_METHOD_TYPES a order by a.PAY_ORDER", DatabaseManager.fbcon);
                    NpgsqlDataReader myReaderPay;
                    myReaderPay = dbcmdPay.ExecuteReader();
                    dtpaymethod.Load(myReaderPay);
                    myReaderPay.Close();
                }

                // lblWidth is the next button's left edge and row its top edge. Both are in pixels
                // inside pnlPaymentType.
                int lblWidth = 3;
                int row = 2;
                if (dtpaymethod.Rows.Count > 0)
                {
                    int i;
                    for (i = 0; i < dtpaymethod.Rows.Count; i++)
                    {
                        // Each button is new, so the Click handler below is attached once per
                        // button and not stacked across calls.
                        string ptype = dtpaymethod.Rows[i][1].ToString();

                        BtnArrayTypeName[i] = new EasyPosButton();
                        BtnArrayTypeName[i].Name = "TypePanelbutton" + i.ToString();
                        BtnArrayTypeName[i].Width = 130;
                        BtnArrayTypeName[i].Height = 50;
                        BtnArrayTypeName[i].TextShadowShow = false;
                        var iColors = new[] {
                                                Color.FromArgb(255, 255, 192, 128),
                                                Color.FromArgb(255, 255, 192, 128),
                                                Color.FromArgb(255, 255, 192, 128)
                                            };

                        var iPoints = new[] { 0.0F, 0.5F, 1.0F };
                        BtnArrayTypeName[i].ColorFillBlend.iColor = iColors;
                        BtnArrayTypeName[i].ColorFillBlend.iPoint = iPoints;
                        BtnArrayTypeName[i].ForeColor = Color.White;

                        ExButton.CornersProperty _Corners = new ExButton.CornersProperty();
                        _Corners.All = 0;

                        BtnArrayTypeName[i].Corners = _Corners;
                        // AccessibleDescription holds the PAYID as text. Default selection and
                        // PaymentType_Click both find a method by this value.
                        BtnArrayTypeName[i].AccessibleDescription = dtpaymethod.Rows[i][0].ToString();

                        // Three buttons fit per row. For example, i = 0, 1, 2 get left edges 3,
                        // 143 and 283 at top 2; i = 3 moves back to left 3 at top 60.
                        if (i % 3 == 0)
                            if (i != 0)
                            {
                                lblWidth = 3;
                                row += 58;
                            }

                        pnlPaymentType.Controls.Add((BtnArrayTypeName[i]));
                        BtnArrayTypeName[i].Text = ptype;
                        BtnArrayTypeName[i].Left = lblWidth;

                        BtnArrayTypeName[i].Top = row;

                        // The next left edge moves by the button width plus a 10-pixel gap, which
                        // is 140 pixels per column.
                        lblWidth = lblWidth + BtnArrayTypeName[i].Width + 10;

                        // Tag stores PARTNER_ID, or 0 when the column is DB null, so
                        // Convert.ToInt32(control.Tag) in PaymentType_Click gets a number.
                        BtnArrayTypeName[i].Tag = DBNull.Value.Equals(dtpaymethod.Rows[i]["PARTNER_ID"]) ? 0 : dtpaymethod.Rows[i]["PARTNER_ID"];
                        // These three lists are filled in the same pass, so one index gives the
                        // same row's id, charge and type. PaymentType_Click depends on this
                        // alignment.
                        _typeidlist1.Add(dtpaymethod.Rows[i][0].ToString());
                        _pcharge.Add(dtpaymethod.Rows[i][2].ToString());
                        PTYPE.Add(dtpaymethod.Rows[i][3].ToString());
                        BtnArrayTypeName[i].Click += new EventHandler(this.PaymentType_Click);
                    }
                    // The loop leaves i equal to the number of buttons made, so this block runs
                    // only when at least one button exists.
                    if (i > 0)
                    {
                        EasyPosButton sbutton = null;
                        _ordertype = OrderInfo.Order_Type;

                        // Each order-type branch joins SETTINGS to PAY_METHOD_TYPES on the
                        // description stored as that type's default, to get the default PAYID.
                        if (_ordertype == "DELIVERY") //DELIVERY
                        {
                            if (DatabaseManager.ConnectToDataBase())
                            {
                                // All matching rows are read. Each row with a non-empty USER_ID
                                // overwrites _typeidnumber, so the last such row wins.
                                NpgsqlCommand dbcmd = new NpgsqlCommand("SELECT a.USER_ID,b.PAYID, a.DEL_DEF_PAY_METHOD FROM SETTINGS a,PAY_METHOD_TYPES b where a.DEL_DEF_PAY_METHOD=b.PAY_DESC", DatabaseManager.fbcon);
                                NpgsqlDataReader myReader;
                                myReader = dbcmd.ExecuteReader();
                                while (myReader.Read())
                                {
                                    // If no row qualifies, _typeidnumber keeps whatever value it
                                    // already held.
                                    if (myReader[0].ToString() != "")
                                    {
                                        _typeidnumber = myReader[1].ToString();
                                    }
                                }
                                myReader.Close();
                            }

                            // This picks the first button whose stored PAYID equals the default
                            // id. If none matches, sbutton stays null.
                            for (int m = 0; m < i; m++)
                            {
                                if (BtnArrayTypeName[m].AccessibleDescription == _typeidnumber)
                                {
                                    sbutton = BtnArrayTypeName[m];
                                    break;
                                }
                            }
                        }
                        else if (_ordertype == "COLLECTION")//COLLECTION
                        {
                            // Same lookup as DELIVERY, using the collection default column.
                            if (DatabaseManager.ConnectToDataBase())
                            {
                                NpgsqlCommand dbcmd = new NpgsqlCommand("SELECT a.USER_ID,b.PAYID, a.COL_DEF_PAY_METHOD FROM SETTINGS a,PAY_METHOD_TYPES b where a.COL_DEF_PAY_METHOD=b.PAY_DESC", DatabaseManager.fbcon);
                                NpgsqlDataReader myReader;
                                myReader = dbcmd.ExecuteReader();
                                while (myReader.Read())
                                {
                                    if (myReader[0].ToString() != "")
                                    {
                                        _typeidnumber = myReader[1].ToString();
                                    }
                                }
                                myReader.Close();
                            }

                            for (int m = 0; m < i; m++)
                            {
                                if (BtnArrayTypeName[m].AccessibleDescription == _typeidnumber)
                                {
                                    sbutton = BtnArrayTypeName[m];
                                    break;
                                }
                            }
                        }
                        else if (_ordertype == "TAKEAWAY")//TakeAway
                        {
                            // Same lookup as DELIVERY, using the takeaway default column.
                            if (DatabaseManager.ConnectToDataBase())
                            {
                                NpgsqlCommand dbcmd = new NpgsqlCommand("SELECT a.USER_ID,b.PAYID, a.TW_DEF_PAY_METHOD FROM SETTINGS a,PAY_METHOD_TYPES b where a.TW_DEF_PAY_METHOD=b.PAY_DESC", DatabaseManager.fbcon);
                                NpgsqlDataReader myReader;
                                myReader = dbcmd.ExecuteReader();
                                while (myReader.Read())
                                {
                                    if (myReader[0].ToString() != "")
                                    {
                                        _typeidnumber = myReader[1].ToString();
                                    }
                                }
                                myReader.Close();
                            }

                            for (int m = 0; m < i; m++)
                            {
                                if (BtnArrayTypeName[m].AccessibleDescription == _typeidnumber)
                                {
                                    sbutton = BtnArrayTypeName[m];
                                    break;
                                }
                            }
                        }
                        else if (_ordertype == "EATIN")//EATIN
                        {
                            // Same lookup as DELIVERY, using the eat-in default column.
                            if (DatabaseManager.ConnectToDataBase())
                            {
                                NpgsqlCommand dbcmd = new NpgsqlCommand("SELECT a.USER_ID,b.PAYID, a.EAT_IN_DEF_PAY_METHOD FROM SETTINGS a,PAY_METHOD_TYPES b where a.EAT_IN_DEF_PAY_METHOD=b.PAY_DESC", DatabaseManager.fbcon);
                                NpgsqlDataReader myReader;
                                myReader = dbcmd.ExecuteReader();
                                while (myReader.Read())
                                {
                                    if (myReader[0].ToString() != "")
                                    {
                                        _typeidnumber = myReader[1].ToString();
                                    }
                                }
                                myReader.Close();
                            }

                            for (int m = 0; m < i; m++)
                            {
                                if (BtnArrayTypeName[m].AccessibleDescription == _typeidnumber)
                                {
                                    sbutton = BtnArrayTypeName[m];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Order types outside the four known ones select the first button,
                            // which is the lowest PAY_ORDER.
                            sbutton = BtnArrayTypeName[0];
                        }
                        // The click is raised directly, so the OrderInfo payment fields are set
                        // even though the user tapped nothing.
                        PaymentType_Click(sbutton, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Load Payment Types in checkout");
            }
        }

        /// <summary>
        /// Marks the clicked payment button as selected, clears the marker from the other buttons,
        /// and copies the chosen method's id, partner, charge and kind into OrderInfo. It ends by
        /// refreshing the checkout summary.
        /// </summary>
        private void PaymentType_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection marker is the image on the button, and other code such as
                // ExecuteKeyPressed tests Image for null to see which button is active.
                EasyPosButton panel = sender as EasyPosButton;
                panel.Image = BritImage.selected2;
                panel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                panel.ImageSize = new Size() { Width = 32, Height = 32 };
                panel.BackgroundImageLayout = ImageLayout.None;

                // Buttons are matched by Name, which LoadPaymentTypes makes unique as
                // "TypePanelbutton" plus the index.
                foreach (Control control in pnlPaymentType.Controls)
                {
                    if (control is EasyPosButton)
                    {
                        EasyPosButton tmpbut = null;
                        tmpbut = (EasyPosButton)control;

                        // The split-payment panel is hidden before the type switch, so only a MIX
                        // choice leaves it visible.
                        if (control.Name == panel.Name)
                        {
                            pnlSplitPayment.Visible = false;
                            _typeidnumber = tmpbut.AccessibleDescription;
                            OrderInfo.PaymentMethod_Id = Convert.ToInt32(_typeidnumber);
                            OrderInfo.Partner_Id = Convert.ToInt32(control.Tag);
                            // Single quotes are doubled, so "Joe's" becomes "Joe''s", and
                            // PaymentMethodDescription gets the doubled form.
                            _typeidName = panel.Text.Replace("'", "''");
                            // IndexOf finds the id in _typeidlist1, and the same index reads the
                            // charge and the type because the lists were filled together.
                            OrderInfo.PaymentCharge = Convert.ToDouble(_pcharge[_typeidlist1.IndexOf(_typeidnumber)]);
                            var ptype = PTYPE[_typeidlist1.IndexOf(_typeidnumber)];
                            OrderInfo.PaymentMethodDescription = _typeidName;
                            // PAY_TYPE codes map to kinds: 0 CASH, 1 CHEQUE, 2 CARD, 4 MIX. Any
                            // other value, such as 3, is treated as CASH.
                            switch (ptype.ToUpper().Trim())
                            {
                                case "0":
                                    OrderInfo.PaymentMethod = "CASH";
                                    break;
                                case "1":
                                    OrderInfo.PaymentMethod = "CHEQUE";
                                    break;
                                case "2":
                                    OrderInfo.PaymentMethod = "CARD";
                                    break;
                                // MIX shows the split-payment panel and raises btnCash's Click as
                                // if it were tapped.
                                case "4":
                                    OrderInfo.PaymentMethod = "MIX";
                                    pnlSplitPayment.Visible = true;
                                    btnCash.PerformClick();
                                    break;
                                default:
                                    OrderInfo.PaymentMethod = "CASH";
                                    break;
                            }
                        }
                        else
                        {
                            // Every other button loses its marker, so at most one button shows it.
                            tmpbut.Image = null;
                        }
                        // Resetting the form's DialogResult to None keeps a modally shown checkout
                        // form open after this click.
                        DialogResult = DialogResult.None;
                    }
                }
                // The summary refresh runs after the loop so it sees the final OrderInfo payment
                // values.
                SetCheckOutSummary();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PaymentType_Click in check out");
            }
        }

        /// <summary>
        /// Checks whether the customer display is enabled for the order's type. bonlyTotal is not
        /// read in this body.
        /// </summary>
        private void UpdateCustomerDisplay(bool bonlyTotal)
        {
            try
            {
                // Each known order type tests its own display flag and returns when that flag is
                // off; an unrecognised type passes through the switch.
                switch (OrderInfo.Order_Type.ToUpper().Trim())
                {
                    case "DELIVERY":
                        if (Settings.DelCustDisplay == false)
                            return;
                        break;
                    case "COLLECTION":
                        if (Settings.ColCustDisplay == false)
                            return;
                        break;
                    case "TAKEAWAY":
                        if (Settings.TakCustDisplay == false)
                            return;
                        break;
                    case "EATIN":
                        if (Settings.EatInCustDisplay == false)
                            return;
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateCustomerDisplay in Checkout Screen");
            }
        }

        /// <summary>
        /// Only for a MIX payment, this zeroes the cash and card parts in OrderInfo and resets both
        /// text boxes to "0.00".
        /// </summary>
        private void ClearMixPaymentFields()
        {
            if (OrderInfo.PaymentMethod == "MIX")
            {
                OrderInfo.CashAmountReceived = 0;
                txtCash.Text = "0.00";
                OrderInfo.CardAmountReceived = 0;
                txtCard.Text = "0.00";
            }
        }

        /// <summary>
        /// Empties the typed amount, shows 0.00, and then recomputes the totals through
        /// SetAmountReceived.
        /// </summary>
        private void ClearAmount()
        {
            try
            {
                AmountReceived = "";
                OrderInfo.AmountReceived = 0;
                txtAmountReceived.Text = Convert.ToDouble(OrderInfo.AmountReceived).ToString("0.00");

                // For a MIX payment, SetAmountReceived rebuilds the total from txtCash and
                // txtCard. For example, 5.00 and 3.00 give 8.00 again unless ClearMixPaymentFields
                // ran first.
                SetAmountReceived();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClearAmount in Checkout");
            }
        }

        /// <summary>
        /// Turns the typed amount into OrderInfo.AmountReceived and then refreshes the summary, the
        /// customer display and the figures, in that order.
        /// </summary>
        private void SetAmountReceived()
        {
            try
            {
                // Text that does not parse, including an empty string, becomes 0 rather than
                // throwing.
                if (double.TryParse(AmountReceived, out _))
                {
                    OrderInfo.AmountReceived = Convert.ToDouble(AmountReceived);
                }
                else
                {
                    OrderInfo.AmountReceived = 0;
                }
                // For MIX, the single typed amount is replaced by cash plus card. For example,
                // txtCash "5.00" and txtCard "3.50" give 8.50, which is also written back to
                // txtAmountReceived.
                if (OrderInfo.PaymentMethod == "MIX")
                {
                    // A non-numeric txtCash or txtCard throws here. The error is logged, and the
                    // three refresh calls below are skipped.
                    OrderInfo.CashAmountReceived = Convert.ToDouble(txtCash.Text);
                    OrderInfo.CardAmountReceived = Convert.ToDouble(txtCard.Text);
                    OrderInfo.AmountReceived = OrderInfo.CashAmountReceived + OrderInfo.CardAmountReceived;
                    txtAmountReceived.Text = Convert.ToDouble(OrderInfo.AmountReceived).ToString("0.00");
                }

                SetCheckOutSummary();
                UpdateCustomerDisplay(false);
                UpdateCheckOutFigures();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SetAmountReceived in checkout");
            }
        }

        /// <summary>
        /// Turns an on-screen keypad press into a real keystroke and moves focus to the text box
        /// that should hold the amount. Keys other than the digits and DOT send no keystroke, but
        /// the focus step still runs.
        /// </summary>
        public void ExecuteKeyPressed(string KeyValue)
        {
            // Each case sends a key-down and then a key-up for its key; the flag 0x0002 marks the
            // release.
            switch (KeyValue.ToUpper())
            {
                case "0":
                    keybd_event(0x30, 0, 0, UIntPtr.Zero);
                    keybd_event(0x30, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "1":
                    keybd_event(0x31, 0, 0, UIntPtr.Zero);
                    keybd_event(0x31, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "2":
                    keybd_event(0x32, 0, 0, UIntPtr.Zero);
                    keybd_event(0x32, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "3":
                    keybd_event(0x33, 0, 0, UIntPtr.Zero);
                    keybd_event(0x33, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "4":
                    keybd_event(0x34, 0, 0, UIntPtr.Zero);
                    keybd_event(0x34, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "5":
                    keybd_event(0x35, 0, 0, UIntPtr.Zero);
                    keybd_event(0x35, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "6":
                    keybd_event(0x36, 0, 0, UIntPtr.Zero);
                    keybd_event(0x36, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "7":
                    keybd_event(0x37, 0, 0, UIntPtr.Zero);
                    keybd_event(0x37, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "8":
                    keybd_event(0x38, 0, 0, UIntPtr.Zero);
                    keybd_event(0x38, 0, 0x0002, UIntPtr.Zero);
                    break;
                case "9":
                    keybd_event(0x39, 0, 0, UIntPtr.Zero);
                    keybd_event(0x39, 0, 0x0002, UIntPtr.Zero);
                    break;
                // DOT sends the period key, so the decimal point reaches the focused text box as
                // typed input.
                case "DOT":
                    keybd_event(0xBE, 0, 0, UIntPtr.Zero);
                    keybd_event(0xBE, 0, 0x0002, UIntPtr.Zero);
                    break;
            }
            // For MIX, the active side is whichever of btnCash or btnCard shows an image. The
            // other side's amount in OrderInfo is reset to 0.
            if (OrderInfo.PaymentMethod == "MIX")
            {
                if (btnCash.Image != null)
                {
                    txtCash.Focus();
                    OrderInfo.CardAmountReceived = 0;
                }
                else if (btnCard.Image != null)
                {
                    txtCard.Focus();
                    OrderInfo.CashAmountReceived = 0;
                }
            }
            else
            {
                txtAmountReceived.Focus();
            }
        }

        #endregion

        #region Event Handles

        /// <summary>
        /// The digit buttons each forward their own digit to ExecuteKeyPressed; the handlers for 2
        /// through 9 follow the same pattern.
        /// </summary>
        private void btn1_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("1");
        }

        private void btn2_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("2");
        }

        private void btn3_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("3");
        }

        private void btn4_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("4");
        }

        private void btn5_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("5");
        }

        private void btn6_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("6");
        }

        private void btn7_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("7");
        }

        private void btn8_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("8");
        }

        private void btn9_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("9");
        }

        /// <summary>
        /// The zero button forwards "0" in the same way as the other digit buttons.
        /// </summary>
        private void btn0_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ExecuteKeyPressed("0");
        }

        #endregion
    }
}
