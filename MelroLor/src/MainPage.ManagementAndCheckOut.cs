/*
 * Runs the main form's management buttons and its checkout flow. Most management handlers follow
 * one pattern: check a licence or permission flag on the shared user manager, ask for a login only
 * when the matching password setting is on, then show a modal form, logging any exception rather
 * than raising it. Checkout takes the order mode from whichever mode button shows an image and
 * stops while the database flags a Z report in progress. It then saves the customer, offers cart
 * and main-menu special offers, asks for extra menu items, totals the discount rows, settles the
 * delivery charge and passes the results to CheckOut. Cart rows are written into DgvCart by column
 * index and then resorted and repriced through GetPriceRefreshed, so those column positions are
 * shared with the rest of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report;
using Npgsql;
using System.Net.Sockets;
using RestSharp;
using System.Linq;
using Newtonsoft.Json;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Helpers;
using MelroLor.SharedObjects.Managment;
using MelroLor.SharedObjects.Helpers.PostCodeApi;

namespace MelroLor.Forms
{
    #region MainPage Form
    public partial class MainPage : Form
    {
        
        #region Buttons Click Events
        /// <summary>
        /// Opens the customer's address as a web map search in the default browser. The house
        /// number, street, city and postcode are joined with single spaces and URL-escaped as one
        /// query, so an empty field only adds a space. A failure is logged and the user is not
        /// told.
        /// </summary>
        private void ShowMapPointDirections()
        {
            try
            {
                Process.Start("https://www.bing.com/maps?q=" + Uri.EscapeDataString(txtHouseNo.Text + " " + txtStreet.Text + " " + txtCity.Text + " " + txtPostCode.Text));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowMapPointDirections");
            }
        }
        private void ShowMapPointDirections_withfulladdress()
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowMapPointDirections");
            }
        }

        /// <summary>
        /// Builds the same address query as ShowMapPointDirections but sends it to a different map
        /// search. Here a failure to start the browser is also shown to the user as a lost internet
        /// connection.
        /// </summary>
        private void ShowGoogleDirections()
        {
            try
            {
                Process.Start("https://www.google.com/maps/search/?api=1&query=" + Uri.EscapeDataString(txtHouseNo.Text + " " + txtStreet.Text + " " + txtCity.Text + " " + txtPostCode.Text));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowGoogleDirections");
                MessageBox.Show("OOps ! you are not connected to internet !", "No Internet Connection", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Sits after the try/catch, so the cursor returns to default on success and failure
            // alike.
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// The about form is shown modelessly, so the main page stays usable while it is open.
        /// </summary>
        private void btnAboutUs_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            var frm = new MelroLor.SharedObjects.Forms.AboutUs();
            frm.Show();
        }

        private void btnOpenTill_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            OpenTill();
        }

        private void btnSwitchUser_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SwitchUser();
        }

        /// <summary>
        /// Opens the cash drawer and records the opening. The user needs CanOpenTill, and a login
        /// prompt appears only when Cash_Drawer_Password_Protected is on. Cancelling that prompt
        /// neither opens the drawer nor writes a record.
        /// </summary>
        void OpenTill()
        {
            try
            {
                if (MelroLor.SharedObjects.Permission.UserManager.CanOpenTill)
                {
                    if (!SharedObjects.Settings.Cash_Drawer_Password_Protected || new MelroLor.SharedObjects.CustomerManagement.Login().ShowDialog() == DialogResult.OK)
                    {
                        // Till_Type picks how the drawer opens: 1 sends the drawer kick through
                        // the printer helper, and 2 fires the USB trigger and notes that in the
                        // error log. Any other value opens nothing, yet the opening below is still
                        // recorded.
                        if (SharedObjects.Settings.Till_Type == 1)
                        {
                            SharedObjects.RawPrinterHelper.OpenCashDrawer();
                        }
                        else if (SharedObjects.Settings.Till_Type == 2)
                        {
                            SharedObjects.ErrorManager.WriteToErrorLog("Opening cash drawer using USB Trigger", String.Empty, "USB Trigger");
                            SharedObjects.RawPrinterHelper.TriggerUsb();
                        }

                        // The timestamp is local time formatted as text and placed directly in the
                        // SQL. The user name goes in as a parameter, and a null current user is
                        // stored as an empty string.
                        string CURRENTDATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // If no connection can be made, the drawer has already been opened but no
                        // OPEN_TILL row is written.
                        if (SharedObjects.DatabaseManager.ConnectToDataBase())
                        {
                            NpgsqlCommand command = new NpgsqlCommand(" INSERT INTO OPEN_TILL ( OPENING_DATE, OPENED_BY)  VALUES ('" + CURRENTDATE + "' ,@OPENED_BY)", SharedObjects.DatabaseManager.fbcon);
                            command.Parameters.AddWithValue("@OPENED_BY", SharedObjects.Permission.UserManager.CurrentUserName ?? string.Empty);
                            command.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    MelroLor.SharedObjects.MessageManager.ShowMessageBox(" You do not have permission to open Till");
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "OpenTill in Management");
            }
        }

        /// <summary>
        /// Shows the switch-user dialog. Only on OK does it refresh the welcome labels on the
        /// screen-one, orders and management tabs with the user manager's current user name.
        /// </summary>
        void SwitchUser()
        {
            try
            {
                if (new SharedObjects.Permission.SwitchUser().ShowDialog() == DialogResult.OK)
                {
                    lblScreen1UserName.Text = "Welcome " + SharedObjects.Permission.UserManager.CurrentUserName;
                    lblOrdersUserName.Text = "Welcome " + SharedObjects.Permission.UserManager.CurrentUserName;
                    lblmanagementusername.Text = "Welcome " + SharedObjects.Permission.UserManager.CurrentUserName;
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SwitchUser");
            }
        }

        /// <summary>
        /// Opens setup behind the CanRunSetup permission and, when PWSetup is on, a login prompt.
        /// The setup dialog's result steers the main tab control: OK returns to tab 0, Abort moves
        /// to tab 1, and any other result leaves the current tab as it is.
        /// </summary>
        private void btnSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (SharedObjects.Permission.UserManager.CanRunSetup)
                {
                    if (!SharedObjects.Settings.PWSetup || new SharedObjects.CustomerManagement.Login().ShowDialog() == DialogResult.OK)
                    {
                        DialogResult res = new TalvavioSetUp().ShowDialog();
                        if (res == DialogResult.OK)
                        {
                            tbMain.SelectedIndex = 0;
                        }
                        else if (res == DialogResult.Abort)
                        {
                            tbMain.SelectedIndex = 1;
                        }
                    }
                }
                else
                {
                    SharedObjects.MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnSetup_ClickButtonArea");
            }
        }

        #endregion

        /// <summary>
        /// Driver payment, driver screen and driver analysis share one gate order. The
        /// driver-screen licence flag comes first, with a message and an early return; then a
        /// per-screen permission; then an optional per-screen login. Here the permission is
        /// CanDriverPayment and the password switch is PWDriver_Payment.
        /// </summary>
        private void btnDrivePayment_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (!MelroLor.SharedObjects.Settings.DriverScreenAllowed)
                {
                    MelroLor.SharedObjects.MessageManager.ShowMessageBox("Please contact MelroLor to get Driver Screen License");
                    return;
                }
                if (MelroLor.SharedObjects.Permission.UserManager.CanDriverPayment)
                {
                    if (!MelroLor.SharedObjects.Settings.PWDriver_Payment || new MelroLor.SharedObjects.CustomerManagement.Login().ShowDialog() == DialogResult.OK)
                    {
                        new MelroLor.SharedObjects.DriverManager.DriverPayment().ShowDialog();
                    }
                }
                else
                {
                    MelroLor.SharedObjects.MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception ex)
            {
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnDrivePayment_ClickButtonArea in main form");
            }
        }

        /// <summary>
        /// Same gate as driver payment, but checked against CanDriverFloat and PWDriver_Screen.
        /// </summary>
        private void btnDriverScreen_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (!MelroLor.SharedObjects.Settings.DriverScreenAllowed)
                {
                    MelroLor.SharedObjects.MessageManager.ShowMessageBox("Please contact MelroLor to get Driver Screen License");
                    return;
                }
                if (MelroLor.SharedObjects.Permission.UserManager.CanDriverFloat)
                {
                    if (!MelroLor.SharedObjects.Settings.PWDriver_Screen || new MelroLor.SharedObjects.CustomerManagement.Login().ShowDialog() == DialogResult.OK)
                    {
                        new MelroLor.SharedObjects.DriverManager.DriverScreen().ShowDialog();
                    }
                }


                else
                {
                    MelroLor.SharedObjects.MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception ex)
            {
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnDriverScreen_ClickButtonArea in main form");
            }
        }

        /// <summary>
        /// Same gate again, checked against CanDriverAnalysis and PWDriver_Analysis.
        /// </summary>
        private void btnDriverAnalysis_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (!MelroLor.SharedObjects.Settings.DriverScreenAllowed)
                {
                    MelroLor.SharedObjects.MessageManager.ShowMessageBox("Please contact MelroLor to get Driver Screen License");
                    return;
                }
                if (MelroLor.SharedObjects.Permission.UserManager.CanDriverAnalysis)
                {
                    if (!MelroLor.SharedObjects.Settings.PWDriver_Analysis || new MelroLor.SharedObjects.CustomerManagement.Login().ShowDialog() == DialogResult.OK)
                    {
                        new MelroLor.SharedObjects.DriverManager.DriverAnalysis().ShowDialog();
                    }
                }
                else
                {
                    MelroLor.SharedObjects.MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception ex)
            {
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnDriverAnalysis_ClickButtonArea in main form");
            }
        }

        /// <summary>
        /// Driver login/logout opens with no licence, permission or password check and outside any
        /// try/catch.
        /// </summary>
        private void btnLoginLogout_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new MelroLor.SharedObjects.DriverManager.DriverLoginLogout().ShowDialog();
        }

        private void btnExpenses_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ManageExpenses();
        }

        /// <summary>
        /// Shows the expenses form modally; an exception is logged here instead of reaching the
        /// button handler.
        /// </summary>
        private void ManageExpenses()
        {
            try
            {
                new ExpensesForm().ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ManageExpenses");
            }
        }

        /// <summary>
        /// Lets the user pick a customer and starts a delivery order for them. The customers form
        /// signals a pick by returning Retry, not OK, and a SelectedCustomerId of zero or less is
        /// ignored.
        /// </summary>
        private void btnFindCustomer_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            var f = new MelroLor.SharedObjects.CustomerManagement.CustomersForm();

            if (f.ShowDialog() == DialogResult.Retry)
            {
                if (f.SelectedCustomerId > 0)
                {
                    // Fields are cleared before the order type and telephone are set, so the
                    // picked customer's number is not wiped. BringCustomerData then loads the rest
                    // of the record from that number before the view moves to the first screen
                    // tab.
                    ClearCustomerFeilds();

                    SelectOrderType("DELIVERY");

                    this.txtTelNumber.Text = f.SelectedCustomerTelephone;
                    BringCustomerData(f.SelectedCustomerTelephone);
                    tbMain.SelectTab("ScreenOneTab");
                }

            }
        }

        /// <summary>
        /// Reports need CanRunTakings, plus a login when PWOverall_Reports is on.
        /// </summary>
        private void btnReports_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (MelroLor.SharedObjects.Permission.UserManager.CanRunTakings)
                {
                    if (!MelroLor.SharedObjects.Settings.PWOverall_Reports || new MelroLor.SharedObjects.CustomerManagement.Login().ShowDialog() == DialogResult.OK)
                    {
                        new OverallReport().ShowDialog();
                    }
                }
                else
                {
                    SharedObjects.MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception exp)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "btnReports_ClickButtonArea in MainPage");
            }
        }

        /// <summary>
        /// Tips entry opens with no permission or password gate.
        /// </summary>
        private void btnTips_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                new MelroLor.SharedObjects.Managment.AddTIPS().ShowDialog();
            }
            catch (Exception exp)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "AddTips in MainPage");
            }
        }

        /// <summary>
        /// Clears straight away with no confirmation, unlike the clear-order button, which asks
        /// first.
        /// </summary>
        private void btnClearTelephone_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Clearbtnfunction(Sender, e);
        }

        private void btnK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ShowKeyboard(txtTelNumber);
            ArrangeCustomerData(Keys.Alt);
        }


        
        #region Remove Data from Routing
        private void UnLoadMap()
        {
            try
            {
            
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UnLoadMap");
            }
        }
        #endregion Remove Data from Routing

        #region Distance From My Store
        /// <summary>
        /// Looks up the postcode through the postcode API. On success it computes the straight-line
        /// distance from the company's stored Company_Grn and Company_Gre values to the result's
        /// Lat and Lon, passed in that order. It is async void, so callers cannot await it, and the
        /// result arrives only through CalculateDirectDistance. A lookup that is not successful
        /// skips the distance step entirely.
        /// </summary>
        private async void CalculateDistance(string postCode)
        {
            try
            {
                // This static switch turns off cross-thread call checks for every control in the
                // process, not just this form, before the await.
                Control.CheckForIllegalCrossThreadCalls = false;
                MelroLor.SharedObjects.Helpers.PostCodeApi.FensaVexCodeResult postCodeInfo = await FensaVexCodeApi.GetPostcodeInfo(postCode);
                if (postCodeInfo.IsSuccess)
                {
                    CalculateDirectDistance(Convert.ToDouble(MelroLor.SharedObjects.Settings.Company_Grn),
                        Convert.ToDouble(MelroLor.SharedObjects.Settings.Company_Gre),
                        Convert.ToDouble(postCodeInfo.Lat),
                        Convert.ToDouble(postCodeInfo.Lon));
                }

            }
            catch (Exception ex)
            {
                // The await sits inside the try, so exceptions from the lookup or from the number
                // conversions are caught here and logged with the postcode.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateDistance for " + postCode);
            }

        }
        #endregion Distance From My Store


        /// <summary>
        /// Asks before closing. On yes it runs UnLoadAll and then ends every running instance of
        /// this process; on no it cancels the close, so the form stays open.
        /// </summary>
        private void MainPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageManager.ShowYesNoMessageBox("Closing Application", "Are you sure you want to close?"))
            {
                UnLoadAll();
                HelperFunctions.CloseAllInstancesOfCurrentProcess();
            }
            else
            {
                e.Cancel = true;
            }
        }

      

        /// <summary>
        /// Asks first, then runs the same clearing routine as the telephone clear button.
        /// </summary>
        private void btnClearOrder_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (MelroLor.SharedObjects.MessageManager.ShowYesNoMessageBox("Are you sure, you want to clear this order ?"))
            {
                Clearbtnfunction(Sender, e);
            }
        }

        /// <summary>
        /// Reports whether a Z report is running by reading ZREPORTPROGRESS from the first Settings
        /// row and storing it in the shared Settings.ZReportinProgress. The flag is reset to false
        /// first, so a failed connection, an empty table or a read error all count as no Z report,
        /// and checkout goes ahead.
        /// </summary>
        bool Check4ZReport()
        {
            MelroLor.SharedObjects.Settings.ZReportinProgress = false;
            try
            {
                if (SharedObjects.DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("Select ZREPORTPROGRESS from Settings");
                    command.Connection = SharedObjects.DatabaseManager.fbcon;
                    NpgsqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        // A boolean column or text such as "True" converts directly. A NULL value
                        // makes Convert.ToBoolean throw; the catch logs it and the flag stays
                        // false.
                        MelroLor.SharedObjects.Settings.ZReportinProgress = Convert.ToBoolean(reader.GetValue(0));
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
            return MelroLor.SharedObjects.Settings.ZReportinProgress;
        }

        /// <summary>
        /// Runs the whole checkout. Any exception along the way is logged and the checkout stops
        /// with no message to the user.
        /// </summary>
        private void btnCheckOut_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                
                // An eat-in order with no table chosen asks for table and guests first. The
                // checkout then carries on whether or not a table was picked.
                if(_selectedOrderType == "EATIN" && SelectedTableId <= 0)
                {
                    SelectTableAndGuests();
                }
                // This runs after the table prompt, so the user can pick a table and still be
                // stopped by a Z report in progress.
                if (Check4ZReport())
                {
                    SharedObjects.MessageManager.ShowMessageBox("Please wait, while Z report is in progress !");
                    return;
                }
                // VAT is recomputed on every checkout attempt. The service charge is zeroed so
                // that only an eat-in order, computed below, carries one.
                CalculateVatCharges();
                Calculated_ServiceCharges = 0;
                string orderMode;
                // The mode comes from whichever mode button shows an image, tested in the order
                // delivery, collection, takeaway. If none of those three has an image, the order
                // is eat-in. This is worked out apart from _selectedOrderType tested above.
                if (btnDeliveryMode.Image != null)
                {
                    orderMode = "DELIVERY";
                }
                else if (btnCollectionMode.Image != null)
                {
                    orderMode = "COLLECTION";
                }
                else if (btnTakeawayMode.Image != null)
                {
                    orderMode = "TAKEAWAY";
                }
                else
                {
                    orderMode = "EATIN";
                    CalculateServiceCharges();
                }
                // Customer details are saved only for delivery and collection orders with at least
                // one cart row. A customer with _customerId above 0 is updated; otherwise a new
                // one is saved.
                if ((orderMode == "DELIVERY" || orderMode == "COLLECTION") && DgvCart.Rows.Count > 0)
                {
                    if (_customerId > 0)
                    {
                        UpdateCustomer();
                    }
                    else
                    {
                        SaveCustomer();
                    }
                }
                // With AutoDetectOffers on, today's offers for this mode are loaded before the
                // cart is checked against them.
                if (MelroLor.SharedObjects.Settings.AutoDetectOffers)
                { 
                    LoadTodayOffers(orderMode);
                    CheckForCartOffers();

                }


                #region check for menu offers
                // Main-menu offers are checked only when the cart has rows and MainMenuidnumber is
                // 0 or more. The active-item strings for that main menu are gathered first. Type 4
                // offers are then tested highest price first, with ties ordered by
                // SPECIALOFFERORDER. The first offer that passes every test ends the scan, whether
                // or not the user accepts it.
                if (DgvCart.Rows.Count > 0 && MainMenuidnumber >= 0)
                {
                    // Empty SPOFFERITEMS values are dropped, so a main menu whose stored strings
                    // are all empty enables no offer.
                    string offerItemsSql = "SELECT a.SPOFFERITEMS FROM TBLSPOFFERACTIVEMAINMENU AS a where a.MMNUMBER=" + MainMenuidnumber.ToString() + "";

                    List<string> Specialoffersitemsactive = new List<string>();
                    if (MelroLor.SharedObjects.DatabaseManager.ConnectToDataBase())
                    {
                        NpgsqlDataReader offerItemsReader = new NpgsqlCommand(offerItemsSql, MelroLor.SharedObjects.DatabaseManager.fbcon).ExecuteReader();
                        while (offerItemsReader.Read())
                        {
                            string offerItems = offerItemsReader[0].ToString();
                            if (offerItems != "")
                            {
                                Specialoffersitemsactive.Add(offerItems);
                            }
                        }
                        offerItemsReader.Close();


                    }
                    DataTable dtSpecialoffers = new DataTable();
                    // Columns are read by position below: 0 number, 1 name, 2 price, 3 an empty
                    // text column, 4 to 6 delivery, takeaway and eat-in flags, 7 day mask, 8 to 10
                    // hours switch and window, 11 to 13 date switch and window, 15 collection
                    // flag. Printer and kitchen screen are read by name.
                    NpgsqlDataReader reader = new NpgsqlCommand("SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERPRICE,'' ,a.SPECIALOFFERDELIVERY, a.SPECIALOFFERTAKEAWAY, a.SPECIALOFFEREATINSIDE, a.SPECIALOFFERDAYS, a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERCOLLECTION, a.SPECIALOFFERCOLOR,a.PRINTER_NO,a.KITCHEN_SCREEN FROM TBLSPECIALOFFER AS a where a.SPECIALOFFERTYPE=4 order by a.SPECIALOFFERPRICE desc, a.SPECIALOFFERORDER asc ", MelroLor.SharedObjects.DatabaseManager.fbcon).ExecuteReader();
                    dtSpecialoffers.Load(reader);
                    reader.Close();

                    if (dtSpecialoffers.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtSpecialoffers.Rows.Count; i++)
                        {
                            bool isoffer = false;
                            for (int j = 0; j < Specialoffersitemsactive.Count; j++)
                            {
                                // An offer counts as active for this main menu when its number
                                // stands as a whole number in one of the stored active-item strings.
                                if (HelperFunctions.ContainsNumber(Specialoffersitemsactive[j], dtSpecialoffers.Rows[i][0].ToString()))
                                {
                                    isoffer = true;
                                    break;
                                }
                            }

                            if (isoffer)
                            {

                                bool menutypeallow = false;
                                // The order type passes when a mode button showing an image has
                                // "1" in its matching flag column: 4 delivery, 5 takeaway, 6
                                // eat-in, 15 collection.
                                if (btnDeliveryMode.Image != null && dtSpecialoffers.Rows[i][4].ToString() == "1")
                                    menutypeallow = true;
                                else if (btnTakeawayMode.Image != null && dtSpecialoffers.Rows[i][5].ToString() == "1")
                                    menutypeallow = true;
                                else if (btnEatInMode.Image != null && dtSpecialoffers.Rows[i][6].ToString() == "1")
                                    menutypeallow = true;
                                else if (btnCollectionMode.Image != null && dtSpecialoffers.Rows[i][15].ToString() == "1")
                                    menutypeallow = true;
                                // SPECIALOFFERPRICE acts as a minimum spend. With a cart total of
                                // 25.00, an offer priced 20 passes and one priced 30 fails.
                                // Because of the descending sort, the highest thresholds are
                                // tested first.
                                if (menutypeallow)
                                {
                                    double maxvaltocheck = Convert.ToDouble(dtSpecialoffers.Rows[i][2].ToString());
                                    menutypeallow = Convert.ToDouble(txtPrice.Text) >= maxvaltocheck;
                                }

                                if (menutypeallow)
                                {
                                    menutypeallow = false;
                                    // The day name is formatted with en-GB, so the English
                                    // comparisons below hold whatever the machine's culture.
                                    string todaydayyis = DateTime.Now.ToString("dddd", new System.Globalization.CultureInfo("en-GB"));

                                    // SPECIALOFFERDAYS holds one character per weekday, starting
                                    // at Sunday; for example "0111110" allows Monday to Friday. A
                                    // mask shorter than seven characters makes Substring throw on
                                    // the later days, which ends the checkout through the catch.
                                    if (todaydayyis == "Sunday" && dtSpecialoffers.Rows[i][7].ToString().Substring(0, 1) == "1")
                                        menutypeallow = true;
                                    else if (todaydayyis == "Monday" && dtSpecialoffers.Rows[i][7].ToString().Substring(1, 1) == "1")
                                        menutypeallow = true;
                                    else if (todaydayyis == "Tuesday" && dtSpecialoffers.Rows[i][7].ToString().Substring(2, 1) == "1")
                                        menutypeallow = true;
                                    else if (todaydayyis == "Wednesday" && dtSpecialoffers.Rows[i][7].ToString().Substring(3, 1) == "1")
                                        menutypeallow = true;
                                    else if (todaydayyis == "Thursday" && dtSpecialoffers.Rows[i][7].ToString().Substring(4, 1) == "1")
                                        menutypeallow = true;
                                    else if (todaydayyis == "Friday" && dtSpecialoffers.Rows[i][7].ToString().Substring(5, 1) == "1")
                                        menutypeallow = true;
                                    else if (todaydayyis == "Saturday" && dtSpecialoffers.Rows[i][7].ToString().Substring(6, 1) == "1")
                                        menutypeallow = true;


                                    if (menutypeallow)
                                    {
                                        menutypeallow = false;
                                        // Column 8 "0" means no hour limit. Otherwise the offer
                                        // applies from the column 9 time up to, but not including,
                                        // the column 10 time. Time-only text converts to today's
                                        // date at that time, so a window of 11:00 to 15:00 matches
                                        // at 14:59 but not at 15:00. A window whose end comes
                                        // before its start matches no time.
                                        if (dtSpecialoffers.Rows[i][8].ToString() == "0")
                                        {
                                            menutypeallow = true;
                                        }
                                        else
                                        {
                                            string fromText = dtSpecialoffers.Rows[i][9].ToString();
                                            string toText = dtSpecialoffers.Rows[i][10].ToString();
                                            DateTime now = DateTime.Now;
                                            DateTime limit = Convert.ToDateTime(fromText);

                                            if (DateTime.Compare(now, limit) >= 0)
                                            {
                                                limit = Convert.ToDateTime(toText);
                                                if (DateTime.Compare(now, limit) < 0)
                                                {
                                                    menutypeallow = true;
                                                }
                                            }
                                        }

                                        if (menutypeallow)
                                        {
                                            menutypeallow = false;
                                            // The date window works the same way with columns 11
                                            // to 13: "0" means no date limit; otherwise now must
                                            // be on or after the start and before the end.
                                            if (dtSpecialoffers.Rows[i][11].ToString() == "0")
                                            {
                                                menutypeallow = true;
                                            }
                                            else
                                            {
                                                string fromText = dtSpecialoffers.Rows[i][12].ToString();
                                                string toText = dtSpecialoffers.Rows[i][13].ToString();
                                                DateTime now = DateTime.Now;
                                                DateTime limit = Convert.ToDateTime(fromText);

                                                if (DateTime.Compare(now, limit) >= 0)
                                                {
                                                    limit = Convert.ToDateTime(toText);
                                                    if (DateTime.Compare(now, limit) < 0)
                                                    {
                                                        menutypeallow = true;
                                                    }
                                                }
                                            }
                                            if (menutypeallow)
                                            {

                                                // The qualifying offer's name and number are kept in
                                                // form fields. A NULL printer number or kitchen
                                                // screen falls back to 0.
                                                SpecialItemName = dtSpecialoffers.Rows[i][1].ToString();
                                                SpecialItemidnumber = dtSpecialoffers.Rows[i][0].ToString();

                                                int printerNo = 0;
                                                if (!System.DBNull.Value.Equals(dtSpecialoffers.Rows[i]["PRINTER_NO"]))
                                                    printerNo = Convert.ToInt32(dtSpecialoffers.Rows[i]["PRINTER_NO"]);

                                                int kitchenScreen = 0;
                                                if (!System.DBNull.Value.Equals(dtSpecialoffers.Rows[i]["KITCHEN_SCREEN"]))
                                                    kitchenScreen = Convert.ToInt32(dtSpecialoffers.Rows[i]["KITCHEN_SCREEN"]);

                                                short count = 0, countdel = 0, countta = 0;


                                                // Answering No skips the offer but still ends the
                                                // scan below, so no lower-priced offer is offered on
                                                // this checkout.
                                                if (MelroLor.SharedObjects.MessageManager.ShowYesNoMessageBox("User is entitled to get the following Special Offer: \r\n" + SpecialItemName))
                                                {
                                                    MelroLor.Offers.Offerdetails offers = new MelroLor.Offers.Offerdetails(SpecialItemidnumber, SpecialItemName, MainMenuidnumber);
                                                    if (offers.ShowDialog() == DialogResult.OK)
                                                    {
                                                        // The chosen offer is read from the first row of the
                                                        // offer dialog's grid named dataGridView1. Its
                                                        // columns 1 to 4 fill cart columns 1 to 4, its
                                                        // column 0 fills cart column 5, and its price is
                                                        // copied into cart columns 24 to 26.
                                                        DataGridView offerGrid = (DataGridView)offers.Controls["dataGridView1"];
                                                        int dgvsize = DgvCart.Rows.Count;



                                                        DgvCart.Rows.Add();
                                                        DgvCart[0, dgvsize].Value = 1;
                                                        DgvCart[1, dgvsize].Value = offerGrid[1, 0].Value.ToString();
                                                        DgvCart[2, dgvsize].Value = offerGrid[2, 0].Value.ToString();
                                                        DgvCart[3, dgvsize].Value = offerGrid[3, 0].Value.ToString();
                                                        string offerPrice = offerGrid[3, 0].Value.ToString();
                                                        DgvCart[4, dgvsize].Value = offerGrid[4, 0].Value.ToString();
                                                        DgvCart[5, dgvsize].Value = offerGrid[0, 0].Value.ToString();
                                                        // specialofferposition sets column 6: 0 gives "9989"
                                                        // and any other value gives "-1".
                                                        if (specialofferposition == 0)
                                                            DgvCart[6, dgvsize].Value = "9989";
                                                        else
                                                            DgvCart[6, dgvsize].Value = "-1";
                                                        // Column 8 gets 4, the same SPECIALOFFERTYPE value
                                                        // the query filtered on. Column 9 gets the offer
                                                        // number as an integer, and Convert.ToInt32 throws
                                                        // if that number text is not numeric.
                                                        DgvCart[8, dgvsize].Value = 4;
                                                        DgvCart[9, dgvsize].Value = Convert.ToInt32(SpecialItemidnumber);
                                                        DgvCart[10, dgvsize].Value = 0;
                                                        DgvCart[11, dgvsize].Value = "";
                                                        DgvCart[12, dgvsize].Value = printerNo;
                                                        DgvCart[15, dgvsize].Value = 0;
                                                        DgvCart[16, dgvsize].Value = 0;
                                                        DgvCart[17, dgvsize].Value = kitchenScreen;
                                                        DgvCart[18, dgvsize].Value = "0";
                                                        DgvCart[19, dgvsize].Value = 0;
                                                        DgvCart[21, dgvsize].Value = count;
                                                        DgvCart[22, dgvsize].Value = countdel;
                                                        DgvCart[23, dgvsize].Value = countta;
                                                        DgvCart[24, dgvsize].Value = offerPrice; //original value
                                                        DgvCart[25, dgvsize].Value = offerPrice;
                                                        DgvCart[26, dgvsize].Value = offerPrice;
                                                        DgvCart[27, dgvsize].Value = 0;
                                                        DgvCart[28, dgvsize].Value = 0;
                                                        DgvCart[29, dgvsize].Value = TypeName;
                                                        DgvCart[30, dgvsize].Value = Food_Group_Name;
                                                        DgvCart[31, dgvsize].Value = 0;
                                                        // The new row becomes the selected current row, and
                                                        // the cart is then resorted on SORT, redrawn and
                                                        // repriced, so the totals include the offer.
                                                        DgvCart.CurrentRow.Selected = false;
                                                        DgvCart.CurrentCell = DgvCart[0, dgvsize];
                                                        DgvCart.CurrentRow.Selected = true;
                                                        DgvCart.Sort(SORT, System.ComponentModel.ListSortDirection.Ascending);
                                                        DgvCart.Refresh();
                                                        GetPriceRefreshed();
                                                    }
                                                    // The dialog is disposed whether or not it returned
                                                    // OK, and the break ends the offer scan either way.
                                                    offers.Dispose();
                                                    break;
                                                }
                                                // Reached only when the user declined; it ends the
                                                // scan just as the accepted path does.
                                                break;

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                #endregion


                // ASKMOREMENU is read from SETTINGS. With several rows, the last non-empty value
                // wins, and only 1 opens the extra-items dialog.
                int askmoremenuitems = 0;
                NpgsqlDataReader fs = new NpgsqlCommand("SELECT a.ASKMOREMENU FROM SETTINGS a", MelroLor.SharedObjects.DatabaseManager.fbcon).ExecuteReader();
                while (fs.Read())
                {
                    if (fs[0] != null && fs[0].ToString() != "")
                    {
                        askmoremenuitems = Convert.ToInt32(fs[0].ToString());
                    }
                }
                fs.Close();
                if (askmoremenuitems == 1)
                {
                    SubmenuInterface submenu = new SubmenuInterface();
                    if (submenu.ShowDialog() == DialogResult.OK)
                    {
                        // Every row of the dialog's dataGridView1 grid is appended to the cart.
                        // dgvsize starts at the old row count and goes up once per row, so each
                        // Add is filled at its own index. Column 3 of each source row supplies the
                        // price copied into columns 24 to 26.
                        DataGridView menu = (DataGridView)submenu.Controls["dataGridView1"];
                        int dgvsize = DgvCart.Rows.Count;

                        for (int i = 0; i < menu.Rows.Count; i++)
                        {
                            DgvCart.Rows.Add();
                            DgvCart[0, dgvsize].Value = 1;
                            DgvCart[1, dgvsize].Value = menu[1, i].Value.ToString();
                            DgvCart[2, dgvsize].Value = menu[2, i].Value.ToString();
                            DgvCart[3, dgvsize].Value = menu[3, i].Value.ToString();
                            DgvCart[4, dgvsize].Value = menu[4, i].Value.ToString();
                            DgvCart[5, dgvsize].Value = menu[5, i].Value.ToString();
                            DgvCart[6, dgvsize].Value = menu[6, i].Value.ToString();

                            DgvCart[8, dgvsize].Value = menu[8, i].Value.ToString();
                            DgvCart[9, dgvsize].Value = menu[9, i].Value.ToString();
                            DgvCart[10, dgvsize].Value = 0;
                            DgvCart[24, dgvsize].Value = menu[3, i].Value.ToString(); //original value
                            DgvCart[25, dgvsize].Value = menu[3, i].Value.ToString();
                            DgvCart[26, dgvsize].Value = menu[3, i].Value.ToString();
                            DgvCart[27, dgvsize].Value = 0;
                            DgvCart[28, dgvsize].Value = 0;
                            DgvCart[29, dgvsize].Value = TypeName;

                            DgvCart[30, dgvsize].Value = Food_Group_Name;
                            DgvCart[31, dgvsize].Value = 0;
                            DgvCart.CurrentRow.Selected = false;
                            dgvsize = dgvsize + 1;

                        }
                        // The last appended row is made current and selected before the cart is
                        // resorted, redrawn and repriced.
                        DgvCart.CurrentCell = DgvCart[0, dgvsize - 1];
                        DgvCart.CurrentRow.Selected = true;
                        DgvCart.Sort(SORT, System.ComponentModel.ListSortDirection.Ascending);
                        DgvCart.Refresh();
                        GetPriceRefreshed();
                    }
                    submenu.Dispose();
                }
                #region discount
                // Discount rows are cart rows whose column 6 holds "99999". Their column 3 values
                // are summed and the sign flipped: rows of 2.00 and 1.50 give -3.50, and with a
                // displayed price of 20.00 the checkout price becomes 16.50, which is also stored
                // as _checkoutNett.
                _checkoutDiscountValue = 0.0;
                for (int i = 0; i < DgvCart.Rows.Count; i++)
                {
                    if (DgvCart[6, i].Value.ToString() == "99999")
                        _checkoutDiscountValue = _checkoutDiscountValue + Convert.ToDouble(DgvCart[3, i].Value.ToString());
                }
                // The address id chosen at checkout replaces the customer's address id before the
                // delivery checks below.
                _customerAddressId = _checkoutAddressId;

                _checkoutDiscountValue = (_checkoutDiscountValue) * -1.0;
                double temppriceforcheckout = Convert.ToDouble(txtPrice.Text) + _checkoutDiscountValue;
                _checkoutNett = temppriceforcheckout;
                #endregion

                #region delivery charges
                // A delivery order needs an address or a postcode; either one is enough. When
                // CheckTelDigits is on, it also needs a telephone of exactly 11 characters after
                // trimming. Failing either check shows a message and returns before CheckOut.
                if (orderMode.ToUpper().Trim() == "DELIVERY")
                {
                    if (_customerAddress.Trim() == "" && _customerPostCode.Trim() == "")
                    {
                        MelroLor.SharedObjects.MessageManager.ShowMessageBox("Please enter valid Customer Address to proceed");
                        return;
                    }
                    if (MelroLor.SharedObjects.Settings.CheckTelDigits && (_customerTelephone.Trim() == "" || _customerTelephone.Trim().Length != 11))
                    {
                        MelroLor.SharedObjects.MessageManager.ShowMessageBox("Please enter valid Customer Telephone Number to proceed");
                        return;
                    }
                    // A blank delivery charge is treated as 0.00. Only a charge of zero or less is
                    // recalculated, so a charge already in the box above zero is kept.
                    if (txtDeliveryCharge.Text.Trim() == "")
                        txtDeliveryCharge.Text = "0.00";
                    if (Convert.ToDouble(txtDeliveryCharge.Text.Trim()) <= 0)
                    {
                        // The calculator works from the cart price, FinalDistance, the postcode
                        // and the city. A negative result leads to the minimum-order handling
                        // below.
                        Calculated_Delivery_Charge = deliveryChargeCalculator.Calculate_DeliveryCharges
                            (Convert.ToDouble(txtPrice.Text), FinalDistance, false, txtPostCode.Text, txtCity.Text);
                        txtDeliveryCharge.Text = Calculated_Delivery_Charge.ToString("0.00");
                        if (Calculated_Delivery_Charge < 0)
                        {
                            #region prompt delivery charges
                            // With Prompt4DeliveryCharges on, the minimum-order message is shown
                            // and a numeric keypad asks for a charge. OK replaces the charge with
                            // the typed value and cancel keeps the negative one; del_Entry_charge
                            // is set to 1 either way.
                            if (MelroLor.SharedObjects.Settings.Prompt4DeliveryCharges)
                            {
                                MelroLor.SharedObjects.MessageManager.ShowMessageBox(MelroLor.SharedObjects.Settings.Min_Order_Charge_Message);
                                NumericKeyBoard keyBoard = new NumericKeyBoard();
                                keyBoard.Title = "Enter Delivery Charges";
                                keyBoard.CloseOnEnter = true;
                                if (keyBoard.ShowDialog() == DialogResult.OK)
                                {
                                    txtDeliveryCharge.Text = keyBoard.FinalInputString;
                                    Calculated_Delivery_Charge = Convert.ToDouble(keyBoard.FinalInputString);
                                }
                                keyBoard.Dispose();
                                del_Entry_charge = 1;
                            }
                            #endregion
                            // A charge that is still negative is clamped to 0. A calculated -1
                            // with the prompt cancelled becomes 0.00, while a typed 2.50 stays
                            // 2.50.
                            if (Calculated_Delivery_Charge < 0)
                            {
                                Calculated_Delivery_Charge = 0;

                            }
                            txtDeliveryCharge.Text = Calculated_Delivery_Charge.ToString("0.00");
                        }

                    }
                    // The charge passed on is read back from the text box, so it matches what is
                    // displayed, including a charge already there before checkout.
                    Calculated_Delivery_Charge = Convert.ToDouble(txtDeliveryCharge.Text);
                }
                #endregion
                // CheckOut receives the discounted price, the mode, the delivery charge, the
                // negative discount and the nett total, which here equals the discounted price.
                // For orders that are not deliveries, the charge is whatever
                // Calculated_Delivery_Charge already held.
                CheckOut(temppriceforcheckout, orderMode, Calculated_Delivery_Charge, _checkoutDiscountValue, _checkoutNett, false);
                }
            }

            catch (Exception ex)
            {
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnCheckOut_ClickButtonArea");
            }
        }

    }
    #endregion
}
