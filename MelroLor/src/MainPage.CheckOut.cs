/*
 * Handles checkout, order reset, report compilation and on-screen keyboard entry for the main
 * order screen. CheckOut copies the customer fields and every DgvCart row into a Checkout dialog.
 * It reads the rows by column position and by column name, and calls CloseOrder when the dialog
 * returns OK. CloseOrder clears the cart and all per-order fields and returns the screen to the
 * default order type. btnAcceptCustomerHistory_Click works the other way: it fills DgvCart from a
 * stored order using the same column layout that CheckOut reads. RenderStimulsoftReport recreates
 * the compiled-report folders and passes each receipt template to CompileReport. Methods with a
 * try block log exceptions through ErrorManager.WriteToErrorLog and do not rethrow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Npgsql;
using MelroLor.SharedObjects.Controls;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        #region Methods
        /// <summary>
        /// Builds the Checkout dialog's OrderInfo from the arguments, form fields and cart rows,
        /// then shows the dialog modally. An OK result clears the screen through CloseOrder. Any
        /// exception, such as a cell value that a Convert call rejects, is logged, and the dialog
        /// is then never shown, so the current order stays on screen untouched.
        /// </summary>
        private void CheckOut(double totalprice, string ordertype, double deliverycharge, double checkoutDiscountValue, double CheckoutNett, bool isCompleted)
        {
            try
            {
                this.CloseQuickFind();

                // The customer display shows the totalprice argument to two decimals. This runs
                // before the txtPrice override below, so if the argument is 25 and txtPrice holds
                // 22.50, the display reads TOTAL = 25.00 while the dialog receives 22.50.
                UpdateCustomerDisplay("TOTAL = " + totalprice.ToString("0.00"), 1, "", 2);

                // A new dialog is created for each checkout, and its OrderInfo and OrderItem
                // members are filled in place before it is shown.
                Checkout checkOutForm = new Checkout();

                double outputCheckoutPrice;
                // A parsable txtPrice replaces the totalprice argument. Empty or non-numeric text
                // keeps the argument.
                if (Double.TryParse(txtPrice.Text, out outputCheckoutPrice))
                {
                    totalprice = Convert.ToDouble(txtPrice.Text);
                }

                checkOutForm.OrderInfo.totalorderprice = totalprice;
                checkOutForm.OrderInfo.Order_Type = ordertype;
                checkOutForm.OrderInfo.OrderCompleted = isCompleted;
                checkOutForm.OrderInfo.DeliveryCharge = deliverycharge;
                checkOutForm.OrderInfo.DiscountValue = checkoutDiscountValue;
                checkOutForm.OrderInfo.HiddenDiscount = this.HiddenDiscount;
                checkOutForm.OrderInfo.PaymentCharge = this._checkoutSurcharge;
                checkOutForm.OrderInfo.NettValue = CheckoutNett;
                checkOutForm.OrderInfo.Customer_Id = this._customerId;
                checkOutForm.OrderInfo.Customer_Address_Id = _customerAddressId;

                // Trimmed telephone and name are also stored back into the form fields, and
                // CloseOrder is what clears them again.
                this._customerTelephone = this.txtTelNumber.Text.Trim();
                this._customerName = this.txtCustomerName.Text.Trim();
                checkOutForm.OrderInfo.Customer_Name = this._customerName;
                // Adds the word Flat to a flat number that lacks it: "12" becomes "Flat 12", "Flat
                // 12" is kept and empty text gives an empty string. The check is case-sensitive
                // and works on the untrimmed text.
                String FlatNo = "";
                if (txtFlatNo.Text.Length != 0)
                {
                    FlatNo = txtFlatNo.Text;
                    if (!txtFlatNo.Text.Contains("Flat"))
                    {
                        FlatNo = "Flat " + txtFlatNo.Text;
                    }
                }
                checkOutForm.OrderInfo.Customer_FlatNo = FlatNo;
                checkOutForm.OrderInfo.Customer_BuildingName = this.txtBuildingName.Text.Trim();
                checkOutForm.OrderInfo.Customer_Address = this._customerAddress;
                checkOutForm.OrderInfo.Customer_City = this.txtCity.Text.Trim();
                checkOutForm.OrderInfo.Customer_PostCode = this._customerPostCode;
                checkOutForm.OrderInfo.Customer_Telephone = this._customerTelephone;
                checkOutForm.OrderInfo.Customer_Distance = txtDistance.Text.Trim();
                checkOutForm.OrderInfo.DriverNotes = DriverNotetxt.Text;
                checkOutForm.OrderInfo.ServiceCharge = _checkoutServiceCharge;
                checkOutForm.OrderInfo.VatCharge = _checkoutVatCharge;
                checkOutForm.OrderInfo.Customer_GRE = _customerLng;
                checkOutForm.OrderInfo.Customer_GRN = _customerLat;
                // Table id, name and guest count come from the current table selection. CloseOrder
                // resets the id and name but not SelectedGuests.
                checkOutForm.OrderInfo.Table_Id = SelectedTableId;
                checkOutForm.OrderInfo.Table_Name = SelectedTableName;
                checkOutForm.OrderInfo.TotalGuests = SelectedGuests;

                // Each cart row is read partly by column index, so this loop depends on the same
                // layout btnAcceptCustomerHistory_Click fills: 0 quantity, 1 code, 2 description,
                // 3 price, 4 note, 5 item count, 6 sort order, then type, id, size, second
                // description, printers and flags from column 8 onward.
                for (int count = 0; count < this.DgvCart.Rows.Count; count++)
                {
                    int columnCount = 0;
                    checkOutForm.OrderItem.OrderItemQty = Convert.ToInt32(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.OrderItemCode = Convert.ToString(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    // In English mode, column 2 feeds OrderItemDescription and column 11 feeds
                    // SecondLangDesc. In any other language the two columns swap roles.
                    if (Settings.SelectedLanguage == "ENGLISH")
                    {
                        checkOutForm.OrderItem.OrderItemDescription = Convert.ToString(this.DgvCart[columnCount, count].Value);
                        columnCount++;
                    }
                    else
                    {
                        checkOutForm.OrderItem.SecondLangDesc = Convert.ToString(this.DgvCart[columnCount, count].Value);
                        columnCount++;
                    }
                    checkOutForm.OrderItem.ItemPrice = Convert.ToDouble(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    // ORDER ITEM NOTE
                    checkOutForm.OrderItem.ItemNote = Convert.ToString(this.DgvCart[columnCount, count].Value);
                    columnCount++;

                    checkOutForm.OrderItem.NoofItem = Convert.ToInt32(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.ItemSortOrder = Convert.ToInt32(this.DgvCart[columnCount, count].Value);
                    columnCount++;

                    // Jumps from 7 to 8, so column 7 is not read here. When a stored order is
                    // loaded, that column holds ORDDETAILSNUMBER.
                    columnCount = 8; // item type is on 8th column, 0 based index
                    checkOutForm.OrderItem.ItemType = Convert.ToInt32(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.ItemId = Convert.ToInt32(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.ItemSizeId = Convert.ToInt32(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    if (Settings.SelectedLanguage == "ENGLISH")
                    {
                        checkOutForm.OrderItem.SecondLangDesc = Convert.ToString(this.DgvCart[columnCount, count].Value);
                        columnCount++;
                    }
                    else
                    {
                        checkOutForm.OrderItem.OrderItemDescription = Convert.ToString(this.DgvCart[columnCount, count].Value);
                        columnCount++;
                    }
                    // Columns 12 to 17 hold printer, group, paid, quick-find, label printer and
                    // kitchen screen values. Convert.ToInt16 throws on non-numeric or out-of-range
                    // text, which ends the whole checkout in the catch block.
                    checkOutForm.OrderItem.PrinterNo = Convert.ToInt16(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.GroupNo = Convert.ToInt32(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.PaidStatus = Convert.ToInt16(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.QuickFindNumber = Convert.ToString(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.LabelPrinterNo = Convert.ToInt16(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.KitchenScreenNo = Convert.ToInt16(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    // Columns 18, 19 and 20 are skipped. The second, third and fourth printer
                    // numbers sit at 21, 22 and 23, matching what btnAcceptCustomerHistory_Click
                    // writes.
                    columnCount++;
                    columnCount++;
                    columnCount++;
                    checkOutForm.OrderItem.PrinterNo2 = Convert.ToInt16(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.PrinterNo3 = Convert.ToInt16(this.DgvCart[columnCount, count].Value);
                    columnCount++;
                    checkOutForm.OrderItem.PrinterNo4 = Convert.ToInt16(this.DgvCart[columnCount, count].Value);
                    columnCount++;

                    // From here, values are read by column name, so the columnCount increments
                    // below no longer decide which cell is read.
                    checkOutForm.OrderItem.DeliveryPrice = Convert.ToDouble(DgvCart.Rows[count].Cells["DeliveryPrice"].Value);
                    columnCount++;
                    checkOutForm.OrderItem.TakeawayPrice = Convert.ToDouble(DgvCart.Rows[count].Cells["TakeawayPrice"].Value);
                    columnCount++;
                    checkOutForm.OrderItem.EatInPrice = Convert.ToDouble(DgvCart.Rows[count].Cells["EatInPrice"].Value);
                    columnCount++;
                    checkOutForm.OrderItem.vatAble = Convert.ToInt16(DgvCart.Rows[count].Cells["VATABLE"].Value);
                    columnCount++;
                    checkOutForm.OrderItem.ItemCategoryName = Convert.ToString(DgvCart.Rows[count].Cells["CategoryName"].Value);
                    columnCount++;
                    checkOutForm.OrderItem.FoodGroupName = Convert.ToString(DgvCart.Rows[count].Cells["FoodGroupName"].Value);
                    columnCount++;

                    Convert.ToDouble(DgvCart.Rows[count].Cells["VATAMOUNT"].Value);
                    // VATAMOUNT is treated as a percentage of the item price. A price of 12.00
                    // with VATAMOUNT 20 gives 12.00 * 20 / 100 = 2.40.
                    var vatAmount_ = ((checkOutForm.OrderItem.ItemPrice) *
                                      Convert.ToDouble(DgvCart.Rows[count].Cells["VATAMOUNT"].Value)) / 100;

                    checkOutForm.OrderItem.VatAmount = vatAmount_;

                    columnCount++;
                    // split description here into two parts.

                    String description = checkOutForm.OrderItem.OrderItemDescription;

                    // Splits the description at the first CRLF into name and dressing. For
                    // "Burger\r\n-Onion", pos is 6, so the name is "Burger". The dressing starts
                    // at index 9, giving "Onion": the two newline characters and one more
                    // character are dropped.
                    int pos = description.IndexOf("\r\n");

                    // pos must be above zero. A description that starts with CRLF (pos 0) or has
                    // none (pos -1) is used whole as the name, with no dressing. If exactly one
                    // character follows the CRLF, pos + 3 equals the length and the dressing is
                    // empty.
                    if (pos > 0)
                    {
                        checkOutForm.OrderItem.ItemName = description.Substring(0, pos);
                        checkOutForm.OrderItem.ItemName = checkOutForm.OrderItem.ItemName.Replace("\r\n", string.Empty);
                        checkOutForm.OrderItem.ItemDressing = (pos + 2) + (1) <= description.Length
                            ? description.Substring((pos + 2) + (1))
                            : string.Empty;
                    }
                    else
                    {
                        checkOutForm.OrderItem.ItemName = checkOutForm.OrderItem.OrderItemDescription;
                        checkOutForm.OrderItem.ItemDressing = string.Empty;
                    }

                    checkOutForm.OrderInfo.orddet.Add(checkOutForm.OrderItem);
                    //check if order is completed.
                    if (Settings.Order2Edit > 0)
                    {
                        // When an existing order is being edited (Settings.Order2Edit above zero),
                        // its stored ORDER_COMPLETED flag replaces the isCompleted argument. The
                        // query sits inside the row loop, so it runs once per cart row and not at
                        // all when the cart is empty.
                        DataTable dataTable = DatabaseManager.ExecuteSelectStatement("Select ORDER_COMPLETED from Order_Header where ORDER_ID=" + Settings.Order2Edit);
                        if (dataTable.Rows.Count > 0)
                        {
                            checkOutForm.OrderInfo.OrderCompleted = Convert.ToBoolean(dataTable.Rows[0]["ORDER_COMPLETED"]);
                        }
                    }
                }
                // Only an OK result resets the screen. Any other result leaves the cart and
                // customer fields as they were.
                if (checkOutForm.ShowDialog() == DialogResult.OK)
                {
                    this.CloseOrder();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckOut");
            }
        }

        /// <summary>
        /// Returns the screen to a blank order. It clears the cart, customer, table, charge and
        /// discount fields, sets the Settings add/edit markers to zero, refills postcode and
        /// telephone from the defaults and reselects the default order type. _orderHeaderId goes
        /// back to "-1", the same value btnAcceptCustomerHistory_Click uses for an order to be
        /// handled as new.
        /// </summary>
        private void CloseOrder()
        {
            try
            {
                //close edit mode
                if (this.lblEditMode.Visible)
                {
                    this.lblEditMode.Visible = false;
                }

                this._orderHeaderId = "-1";
                this.DgvCart.Rows.Clear();
                this.CheckoutCustomerId = 0;
                this._checkoutAddressId = 0;
                this.CheckoutCustomerName = "";
                this._checkoutCustomerTelephone = "";
                this._checkoutDiscountValue = 0;
                this._checkoutServiceCharge = 0;
                this._checkoutSurcharge = 0;
                this._checkoutNett = 0;
                this.TotalOrderValue = 0;
                this.HiddenDiscount = 0;
                this.labelNoofItems.Text = "";
                this.txtPrice.Text = "";

                // The delivery charge box is reset to "0.00", whereas txtPrice is emptied.
                this.Calculated_Delivery_Charge = 0;
                this.txtDeliveryCharge.Text = "0.00";
                this.Calculated_ServiceCharges = 0;

                this._customerId = 0;
                this._customerName = "";
                this._customerAddress = "";
                this._customerPostCode = "";
                this._customerTelephone = "";
                this._customerLng = "";
                this._customerLat = "";

                SelectedTableId = 0;
                SelectedTableName = "";

                this._customerAddressId = 0;
                this.lblCustomerAddress.Text = "";
                // Zeroing Order2Edit matters for CheckOut, which queries the stored completion
                // flag only while this is above zero.
                Settings.Order2Add = 0;
                Settings.Order2Edit = 0;
                Settings.Order4Payment = false;
                this.txtPostCode.Text = Settings.DefaultPostCode.Trim();
                this.txtTelNumber.Text = Settings.DefaultAreaCode.Trim();

                if (this.lblEditMode.Visible)
                {
                    this.lblEditMode.Visible = false;
                }
                GetPriceRefreshed();
                this._digitcounter = 0;
                // The telephone box gets the untrimmed area code here, replacing the trimmed value
                // set above. For DELIVERY and COLLECTION the caret is then placed after it, so
                // typing continues after the code.
                txtTelNumber.Text = Settings.DefaultAreaCode;
                // The setting is matched case-insensitively after trimming. A value other than the
                // four listed leaves the order type as it was.
                switch (Settings.DefaultOrderType.ToUpper().Trim())
                {
                    case "DELIVERY":
                        {
                            this.SelectOrderType("DELIVERY");
                            txtTelNumber.Focus();
                            txtTelNumber.SelectionStart = Settings.DefaultAreaCode.Length + 1;
                            txtTelNumber.SelectionLength = 0;
                            break;
                        }
                    case "COLLECTION":
                        {
                            this.SelectOrderType("COLLECTION");
                            txtTelNumber.Focus();
                            txtTelNumber.SelectionStart = Settings.DefaultAreaCode.Length + 1;
                            txtTelNumber.SelectionLength = 0;
                            break;
                        }
                    case "TAKEAWAY":
                        {
                            this.SelectOrderType("TAKEAWAY");
                            break;
                        }
                    case "EATIN":
                        {
                            this.SelectOrderType("EATIN");
                            break;
                        }
                }
                UnHoaxCustomer();
                CloseQuickFind();
                // With ForceReLogin4EachOrder set, every call ends by asking for a login, after
                // all fields have been reset.
                if (Settings.ForceReLogin4EachOrder)
                {
                    UserLogin();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CloseOrder");
            }
        }

        /// <summary>
        /// Compiles each receipt template into an assembly. These are the four standard order
        /// types, two web order types, four kitchen copies when a kitchen document path is set,
        /// four grouped variants and the kitchen message. The folders are recreated first, so
        /// CompileReport does not reuse any assembly left in them.
        /// </summary>
        private void RenderStimulsoftReport()
        {
            try
            {
                var receiptPath_ = Settings.GetReportFolderPath(true);
                var webOrderReportPath = Settings.GetReportFolderPath(true, true);

                // Recreating a folder deletes everything already inside it, as
                // CheckDirectoryElseCreate shows.
                CheckDirectoryElseCreate(Settings.Printer1_Kitchen_Document_Path + "\\Compiled");
                CheckDirectoryElseCreate(receiptPath_);

                //1. Takeaway
                var receiptDocPath = Settings.Takeaway_Receipt_Path;
                // Each standard report pairs a template path from Settings with a compiled .dll
                // path from GetReportFilePath(name, true).
                var compiledReportFile = Settings.GetReportFilePath("TakeawayRecieptReport.dll", true);

                //compile report - stardard ********
                CompileReport(receiptDocPath, compiledReportFile);

                //2. Delivery
                receiptDocPath = Settings.Delivery_Receipt_Path;
                compiledReportFile = Settings.GetReportFilePath("DeliveryRecieptReport.dll", true);

                //compile report - stardard ********
                CompileReport(receiptDocPath, compiledReportFile);

                //3. Collection
                receiptDocPath = Settings.Collection_Receipt_Path;
                compiledReportFile = Settings.GetReportFilePath("CollectionRecieptReport.dll", true);

                //compile report - stardard ********
                CompileReport(receiptDocPath, compiledReportFile);

                //4. EatIn
                receiptDocPath = Settings.EatIn_Receipt_Path;
                compiledReportFile = Settings.GetReportFilePath("EatInRecieptReport.dll", true);
                CompileReport(receiptDocPath, compiledReportFile);

                // The web order folder is recreated only now, just before the two web reports,
                // whose compiled paths pass the same extra true argument.
                CheckDirectoryElseCreate(webOrderReportPath);

                //5. WebDelivery
                receiptDocPath = Settings.WebDelivery_Receipt_Path;
                compiledReportFile = Settings.GetReportFilePath("WebDeliveryRecieptReport.dll", true, true);

                CompileReport(receiptDocPath, compiledReportFile);

                //6. WebCollection
                receiptDocPath = Settings.WebCollection_Receipt_Path;
                compiledReportFile = Settings.GetReportFilePath("WebCollectionRecieptReport.dll", true, true);

                CompileReport(receiptDocPath, compiledReportFile);

                //Printer1 - Kitchen Delivery
                if (Settings.Printer1_Kitchen_Document_Path.Trim() != "")
                {
                    receiptDocPath = Settings.Printer1_Kitchen_Document_Path + @"\DeliveryRecieptReport.mrt";
                    compiledReportFile = Settings.Printer1_Kitchen_Document_Path + @"\Compiled\DeliveryRecieptReport_kitchen.dll";

                    CompileReport(receiptDocPath, compiledReportFile);

                    //Printer1 - Kitchen Collection
                    receiptDocPath = Settings.Printer1_Kitchen_Document_Path + @"\CollectionRecieptReport.mrt";
                    compiledReportFile = Settings.Printer1_Kitchen_Document_Path + @"\Compiled\CollectionRecieptReport_kitchen.dll";

                    CompileReport(receiptDocPath, compiledReportFile);

                    //Printer1 - Kitchen TakeAway
                    receiptDocPath = Settings.Printer1_Kitchen_Document_Path + @"\TakeawayRecieptReport.mrt";
                    compiledReportFile = Settings.Printer1_Kitchen_Document_Path + @"\Compiled\TakeawayRecieptReport_kitchen.dll";

                    CompileReport(receiptDocPath, compiledReportFile);

                    //Printer1 - Kitchen EatIn
                    receiptDocPath = Settings.Printer1_Kitchen_Document_Path + @"\EatInRecieptReport.mrt";
                    compiledReportFile = Settings.Printer1_Kitchen_Document_Path + @"\Compiled\EatInRecieptReport_kitchen.dll";

                    CompileReport(receiptDocPath, compiledReportFile);
                }

                // Grouped template paths come from GetReportFilePath with false as the second
                // argument, unlike the .dll paths, which pass true. Each is saved into Settings
                // before it is compiled.
                Settings.Takeaway_Receipt_Path_Grouped = Settings.GetReportFilePath("TakeawayRecieptReportGrouped.mrt",false);

                receiptDocPath = Settings.Takeaway_Receipt_Path_Grouped;
               
                compiledReportFile = Settings.GetReportFilePath("TakeawayRecieptReportGrouped.dll", true);

                CompileReport(receiptDocPath, compiledReportFile);

                Settings.Delivery_Receipt_Path_Grouped = Settings.GetReportFilePath("DeliveryRecieptReportGrouped.mrt", false);

                receiptDocPath = Settings.Delivery_Receipt_Path_Grouped;

                compiledReportFile = Settings.GetReportFilePath("DeliveryRecieptReportGrouped.dll", true);

                CompileReport(receiptDocPath, compiledReportFile);

                Settings.Collection_Receipt_Path_Grouped = Settings.GetReportFilePath("CollectionRecieptReportGrouped.mrt", false);

                receiptDocPath = Settings.Collection_Receipt_Path_Grouped;

                compiledReportFile = Settings.GetReportFilePath("CollectionRecieptReportGrouped.dll", true);

                CompileReport(receiptDocPath, compiledReportFile);

                Settings.EatIn_Receipt_Path_Grouped = Settings.GetReportFilePath("EatInRecieptReportGrouped.mrt", false);

                receiptDocPath = Settings.EatIn_Receipt_Path_Grouped;

                compiledReportFile = Settings.GetReportFilePath("EatInRecieptReportGrouped.dll", true);

                CompileReport(receiptDocPath, compiledReportFile);

                receiptDocPath = Settings.KitchenMessage_Receipt_Path;

                compiledReportFile = Settings.GetReportFilePath("KitchenMessage.dll", true);

                CompileReport(receiptDocPath, compiledReportFile);
                

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "RenderStimulsoftReport in main form");
            }
        }

        /// <summary>
        /// An existing directory is deleted with all its contents and then created again empty, and
        /// a missing one is simply created. A failure, such as a file held open inside it, is
        /// logged, and the folder may be left partly deleted or missing.
        /// </summary>
        private void CheckDirectoryElseCreate(string DirectoryPath)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(DirectoryPath);

                if (di.Exists)
                {
                    di.Delete(true);
                }

                di.Create();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckDirectoryElseCreate");
            }
        }

        /// <summary>
        /// Gets a StiReport from the assembly at compiledReportFile when that file exists.
        /// Otherwise it loads the .mrt template, replaces its PostgreSQL data source with one built
        /// from DatabaseManager.ConnectionString, and compiles it to that path. An existing
        /// assembly is used as it is, without looking at the template.
        /// </summary>
        private void CompileReport(string receiptDocPath, string compiledReportFile)
        {
            try
            {
                MelroLor.SharedObjects.YasnaLoggerCore.LogHelper.Instance.GetSmartSession("MainPage").LogString("ReceiptDocFile", receiptDocPath);
                MelroLor.SharedObjects.YasnaLoggerCore.LogHelper.Instance.GetSmartSession("MainPage").LogString("ReceiptCompileFile", compiledReportFile);

                StiReport report;

                if (!File.Exists(compiledReportFile))
                {
                    report = new StiReport();
                    report.Load(receiptDocPath);

                    // Any data source named PostgreSQL in the template is dropped and replaced, so
                    // the compiled report uses the application's connection string rather than the
                    // one saved in the .mrt.
                    foreach (StiDatabase dic in report.Dictionary.Databases.Items)
                    {
                        if (dic.Name == "PostgreSQL")
                            report.Dictionary.Databases.Remove(dic);
                    }

                    report.Dictionary.Databases.Add(
                        new StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));

                    report.Compile(compiledReportFile);
                }
                else
                {
                    report = StiReport.GetReportFromAssembly(compiledReportFile, true);
                }

                // Sets the report variable to 1. Only when a default receipt printer is configured
                // is the report rendered, with the print dialog turned off. Only Render is called,
                // not Print.
                report["ORDERHEADERIDVAR"] = Convert.ToInt32(1);

                if (Settings.Default_Receipt_Printer != "")
                {
                    report.PrinterSettings.PrinterName = Settings.Default_Receipt_Printer;
                    report.PrinterSettings.ShowDialog = false;
                    report.Render(false);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CompileReport");
            }
        }

        /// <summary>
        /// Opens the modal on-screen Keyboard seeded with the box's text and writes its value back
        /// once it closes. The RichTextBox overload below does the same.
        /// </summary>
        private void ShowKeyboard(TextBox ActiveTextBox)
        {
            try
            {
                Keyboard kb_ = new Keyboard(ActiveTextBox.Text);
                kb_.ShowDialog();
                ActiveTextBox.Text = Convert.ToString(kb_.value);
                kb_.Dispose();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowKeyboard");
            }
        }

        private void ShowKeyboard(RichTextBox activeTextBox)
        {
            try
            {
                Keyboard kb_ = new Keyboard(activeTextBox.Text);
                kb_.ShowDialog();
                activeTextBox.Text = Convert.ToString(kb_.value);
                kb_.Dispose();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowKeyboard");
            }
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Same keyboard round trip as ShowKeyboard, for the driver note box, but with no try
        /// block, so an exception here reaches the WinForms event dispatch instead of the error
        /// log.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            Keyboard kb_ = new Keyboard(DriverNotetxt.Text);
            kb_.ShowDialog();
            DriverNotetxt.Text = Convert.ToString(kb_.value);
            kb_.Dispose();

        }

        /// <summary>
        /// Keyboard entry for the email box. The three handlers after it do the same for the three
        /// custom text boxes.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            Keyboard kb_ = new Keyboard(this.textBoxEmail.Text);
            kb_.ShowDialog();
            textBoxEmail.Text = Convert.ToString(kb_.value);
            kb_.Dispose();
        }

        private void button41_Click(object sender, EventArgs e)
        {
            Keyboard kb_ = new Keyboard(TxBxCustom1.Text);
            kb_.ShowDialog();
            TxBxCustom1.Text = Convert.ToString(kb_.value);
            kb_.Dispose();
        }

        private void button42_Click(object sender, EventArgs e)
        {
            Keyboard kb_ = new Keyboard(TxBxCustom2.Text);
            kb_.ShowDialog();
            TxBxCustom2.Text = Convert.ToString(kb_.value);
            kb_.Dispose();
        }

        private void button43_Click(object sender, EventArgs e)
        {
            Keyboard kb_ = new Keyboard(TxBxCustom3.Text);
            kb_.ShowDialog();
            TxBxCustom3.Text = Convert.ToString(kb_.value);
            kb_.Dispose();
        }

        /// <summary>
        /// Loads the order selected in dataGridViewOrders into the cart. The header's TRANS_TYPE
        /// picks the order type, the detail rows fill DgvCart in the column layout CheckOut reads
        /// back, and the customer tab is shown. An order placed today keeps its id and turns on
        /// edit mode. An order from an earlier day keeps its items, but _orderHeaderId is reset to
        /// "-1".
        /// </summary>
        private void btnAcceptCustomerHistory_Click(object sender, EventArgs e)
        {
            NpgsqlDataReader HRdr = null;
            NpgsqlDataReader Rdr = null;
            try
            {
                int order_type_id = 0;
                if (DatabaseManager.ConnectToDataBase())
                {
                    if (dataGridViewOrders.Rows.Count > 0)
                    {
                        // Uses the row of the first selected cell, so a cell must be selected or
                        // indexing SelectedCells throws.
                        int selectedrowindex = dataGridViewOrders.SelectedCells[0].RowIndex;
                        _orderHeaderId = dataGridViewOrders["ORDER_ID", selectedrowindex].Value.ToString();
                        string orderDate = dataGridViewOrders["ORDER_DATE", selectedrowindex].Value.ToString();


                        DateTime d1 = DateTime.Now;
                        DateTime d2 = Convert.ToDateTime(orderDate);

                        // Compares dates only, ignoring time: 0 means the order was placed today,
                        // and any other value means another day.
                        int result = DateTime.Compare(d1.Date, d2.Date);

                        string queryOrderHeader =
                            "SELECT a.ORDER_NO,a.TRANS_TYPE, a.CUSTOMER_ID, a.ADDRESS_ID,a.CUSTOMER_NAME, a.CUST_TELEPHONE FROM ORDER_HEADER AS a where a.ORDER_ID=@orderId";
                        // The order id is passed as an Int64 parameter. A non-numeric ORDER_ID
                        // cell throws and the error is logged.
                        NpgsqlCommand selectHCmd = new NpgsqlCommand(queryOrderHeader, DatabaseManager.fbcon);
                        selectHCmd.Parameters.AddWithValue("orderId", Convert.ToInt64(_orderHeaderId));
                        HRdr = selectHCmd.ExecuteReader(CommandBehavior.Default);
                        // A header row with an empty ORDER_NO is skipped, which leaves
                        // order_type_id at 0.
                        while (HRdr.Read())
                        {
                            if (HRdr[0].ToString() == "")
                            {
                                continue;
                            }
                            else
                            {
                                if (result == 0)
                                {
                                    //it might be the same day..so allow edit mode
                                    order_type_id = Convert.ToInt32(HRdr[1].ToString());
                                    this.lblEditMode.Visible = true;
                                }
                                else
                                {
                                    order_type_id = Convert.ToInt32(HRdr[1].ToString());
                                }


                            }

                        }
                        // The header reader is closed before the details query because both
                        // commands use DatabaseManager.fbcon, and Npgsql allows one open reader
                        // per connection.
                        HRdr.Close();
                        // TRANS_TYPE 1 to 4 selects DELIVERY, COLLECTION, TAKEAWAY or EATIN. 0 or
                        // any other value leaves the current order type unchanged.
                        switch (order_type_id)
                        {
                            case 1:
                                {
                                    SelectOrderType("DELIVERY");
                                    break;
                                }
                            case 2:
                                {
                                    SelectOrderType("COLLECTION");
                                    break;
                                }
                            case 3:
                                {
                                    SelectOrderType("TAKEAWAY");
                                    break;
                                }
                            case 4:
                                {
                                    SelectOrderType("EATIN");
                                    break;
                                }
                        }


                        // The cart is emptied before loading, so the stored order replaces
                        // whatever was in it.
                        DgvCart.Rows.Clear();

                        string queryOrderDetails =
                            "SELECT a.ORDERDETAILSQTY, a.ORDDETAILSCODE, a.ORDDETAILSDESCRIPTION, a.ORDDETAILSPRICE, a.ORDDETAILSNOTE, a.ORDDETAILSNOOFITEMS, a.ORDDETAILSORDER,a.ORDDETAILSNUMBER,a.ORDDETAILSTYPE, a.ORDDETAILSITEMID, a.ORDDETAILSITEMSIZEID, a.SECONDLANGDESC, a.PRINTER_NO, a.GROUP_NO, a.PAID,a.QUICK_FIND_NO,a.LABEL_PRINTER_NO,a.KITCHEN_SCREEN,a.KITCHEN_PRINTER_2,a.KITCHEN_PRINTER_3,a.KITCHEN_PRINTER_4,a.VATABLE,a.VAT_AMOUNT FROM TBLORDERDETAILS AS a where a.ORDER_HEADER_ID=@orderId";
                        NpgsqlCommand cmd = new NpgsqlCommand(queryOrderDetails, DatabaseManager.fbcon);
                        cmd.Parameters.AddWithValue("orderId", Convert.ToInt64(_orderHeaderId));
                        Rdr = cmd.ExecuteReader(CommandBehavior.Default);
                        while (Rdr.Read())
                        {
                            if (Rdr[0].ToString() == "")
                            {
                                continue;
                            }
                            else
                            {
                                // Each detail row is appended and filled by position. Grid columns
                                // 0 to 15 take reader columns 0 to 15 in query order.
                                int rowindex = DgvCart.Rows.Count;

                                DgvCart.Rows.Add();
                                int columnIndex = 0;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                string Description = Rdr[columnIndex].ToString();
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Rdr[columnIndex].ToString();
                                columnIndex++;
                                // LABEL_PRINTER_NO and KITCHEN_SCREEN, in grid columns 16 and 17,
                                // become "0" when NULL, so CheckOut's Convert.ToInt16 gets a
                                // number.
                                DgvCart[columnIndex, rowindex].Value = System.DBNull.Value.Equals(Rdr[columnIndex])
                                    ? "0"
                                    : Rdr[columnIndex].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = System.DBNull.Value.Equals(Rdr[columnIndex])
                                    ? "0"
                                    : Rdr[columnIndex].ToString();
                                // Grid columns 18 to 20 are left unset. The three extra kitchen
                                // printer values are read by name into columns 21 to 23, with NULL
                                // stored as "0".
                                columnIndex++;
                                columnIndex++;
                                columnIndex++;
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value =
                                    System.DBNull.Value.Equals(Rdr["KITCHEN_PRINTER_2"])
                                        ? "0"
                                        : Rdr["KITCHEN_PRINTER_2"].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value =
                                    System.DBNull.Value.Equals(Rdr["KITCHEN_PRINTER_3"])
                                        ? "0"
                                        : Rdr["KITCHEN_PRINTER_3"].ToString();
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value =
                                    System.DBNull.Value.Equals(Rdr["KITCHEN_PRINTER_4"])
                                        ? "0"
                                        : Rdr["KITCHEN_PRINTER_4"].ToString();

                                // Columns 24 to 26 all receive the text captured from reader index
                                // 3 earlier in this row, and column 27 is set to 1.
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Description;
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Description;
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = Description;
                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = 1;
                                columnIndex++;

                                // A NULL VATABLE becomes 0 in column 28. The form's current
                                // TypeName and Food_Group_Name go into columns 29 and 30, and
                                // VAT_AMOUNT goes into 31, with NULL stored as 0.
                                int vatAble = !System.DBNull.Value.Equals(Rdr["VATABLE"])
                                    ? Convert.ToInt16(Rdr["VATABLE"])
                                    : 0;
                                DgvCart[columnIndex, rowindex].Value = vatAble;
                                columnIndex++;

                                DgvCart[columnIndex, rowindex].Value = TypeName;
                                columnIndex++;


                                DgvCart[columnIndex, rowindex].Value = Food_Group_Name;

                                double vat_amount = System.DBNull.Value.Equals(Rdr["VAT_AMOUNT"])
                                    ? 0
                                    : Convert.ToDouble(Rdr["VAT_AMOUNT"]);

                                columnIndex++;
                                DgvCart[columnIndex, rowindex].Value = vat_amount;
                            }
                        }
                        Rdr.Close();

                        // "-1" is the same "no stored order" value that CloseOrder sets.
                        if (result != 0)
                        {
                            //it was an order form the past so process as a new order
                            _orderHeaderId = "-1";
                        }

                        HRdr.Close();


                        GetPriceRefreshed();
                        this.tbcustomerBill.SelectTab("CustomerTab");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Accept Customer in Main Form");
            }
            finally
            {
                // The finally block closes both readers even after an exception is logged, so the
                // shared connection is free for its next command.
                if (HRdr != null) HRdr.Close();
                if (Rdr != null) Rdr.Close();
            }

        }
        #endregion

        #region Events
        private void MainPage_TextChanged(object sender, EventArgs e)
        {
            var printtxt = defaultmainpagetext;
            printtxt += @"                                                                ";
            var title = printtxt + @"   " + AssemblyVersion + @"                                          " +
                        DateTime.Now.ToLocalTime();
            Text = title;

            this.lblEasyPosVersionTop.Text = this.AssemblyVersion.Substring(0,
                this.AssemblyVersion.LastIndexOf(".", StringComparison.Ordinal));
            this.lblEasyPosVersionBottom.Text = this.AssemblyVersion.Substring(0,
                this.AssemblyVersion.LastIndexOf(".", StringComparison.Ordinal));
        }
        private void DeliveryChargetxt_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
