/*
 * Sets the main form's text from the English resource set, keeps a one-second clock, totals the
 * cart grid, switches the order type and reprices the cart, and runs the table-selection dialogs.
 * The methods share the form's state: the DgvCart rows, HiddenDiscount, TotalOrderValue,
 * _selectedOrderType and SelectedTableId/SelectedTableName. Order-type changes flow
 * SelectOrderType → UpdatePriceBand → GetPriceRefreshed, so button styling, line prices and totals
 * change together. Most methods catch every exception and log it through ErrorManager instead of
 * rethrowing, so a failure leaves the form partly updated rather than stopping the caller.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Models;
using EasyPosButtonLib;
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        #region Culture

        /// <summary>
        /// Always applies en-GB and the English resource set, whatever culture was chosen before,
        /// and stores the ResourceManager and CultureInfo in the shared Settings so later lookups
        /// use the same pair.
        /// </summary>
        private void AdjustCulture()
        {
            try
            {
                // Must be set before the CreateSpecificCulture call below, which reads it back.
                MelroLor.SharedObjects.Settings.SelectedCulture = "en-GB";
                MelroLor.SharedObjects.Settings.rm = new ResourceManager("Multilanguage.English.Language", Assembly.GetExecutingAssembly());
                MelroLor.SharedObjects.Settings.culture = CultureInfo.CreateSpecificCulture(MelroLor.SharedObjects.Settings.SelectedCulture);

                // Reads Settings.rm and Settings.culture on each call, so it only works after the
                // two assignments above.
                string Translate(string key) => MelroLor.SharedObjects.Settings.rm.GetString(key, MelroLor.SharedObjects.Settings.culture);

                // Tabs are looked up by name, and the indexer gives null for an unknown name, so a
                // missing tab is skipped instead of throwing.
                void SetTabText(string tabName, string key)
                {
                    string tabText = Translate(key);
                    if (tbMain.TabPages[tabName] != null)
                        tbMain.TabPages[tabName].Text = tabText;
                }

                // Main tabs
                SetTabText("ScreenOneTab", "Screen1");
                SetTabText("MenuTab", "Menu");
                SetTabText("OrdersTab", "Orders");
                SetTabText("ManagementTab", "Management");

                // Menu and order mode buttons
                btnMenuMode.Text = Translate("btnMenuSwitch");
                btnOffersMode.Text = Translate("btnOffersSwitch");
                btnQuickFind.Text = Translate("btnQuickFind");
                lblScreen1UserName.Text = Translate("lblScreen1UserName");
                btnDeliveryMode.Text = Translate("btnDelivery");
                btnCollectionMode.Text = Translate("btnCollection");
                btnTakeawayMode.Text = Translate("btnTakeaway");
                btnEatInMode.Text = Translate("btnEatIn");
                this.Text = Translate("MainPage");

                // Basket
                btnClearOrder.Text = Translate("btnClearOrder");
                btnCheckOut.Text = Translate("btnCheckOut");
                OrderType.Text = Translate("OrderType");
                lblEditMode.Text = Translate("lblEditMode");
                lblTotal.Text = Translate("lblTotal");
                lblTotalItems.Text = Translate("lblTotalItems");
                btnQtyPlus.Text = Translate("btnQtyPlus");
                btnQty.Text = Translate("btnQty");
                btnQtyMinus.Text = Translate("btnQtyMinus");
                btnCutItem.Text = Translate("btnCutItem");
                btnRepeat.Text = Translate("btnRepeat");
                btnGenItem.Text = Translate("btnGenItem");
                btnEditLine.Text = Translate("btnEditLine");
                btnSpInstructions.Text = Translate("btnSpInstructions");
                btnChangeItem.Text = Translate("btnChangeItem");
                btnExtraCharges.Text = Translate("btnExtraCharges");
                btnFreeItem.Text = Translate("btnFreeItem");
                btnPercentDiscount.Text = Translate("btnPercentDiscount");
                btnHalfPriceItem.Text = Translate("btnHalfPriceItem");
                // Unlike the named tabs, these indexed lookups throw if the control has too few
                // pages; the catch then skips every assignment after this point.
                tbcustomerBill.TabPages[0].Text = Translate("Bill");
                tbcustomerBill.TabPages[1].Text = Translate("CustomerDetail");

                // Orders
                btnAllOrders.Text = Translate("btnAllOrders");
                btnWebOrders.Text = Translate("btnWebOrders");
                btnDeliveryList.Text = Translate("btnDeliveryList");
                btnTakeawayList.Text = Translate("btnTakeawayList");
                btnCollectionList.Text = Translate("btnCollectionList");
                btnEatInList.Text = Translate("btnEatInList");

                // Management
                btnSetup.Text = Translate("btnSetup");
                btnSwitchUser.Text = Translate("btnSwitchUser");
                btnLoginLogout.Text = Translate("btnLoginLogout");
                btnOpenTill.Text = Translate("btnOpenTill");
                btnFindCustomer.Text = Translate("btnFindCustomer");
                btnDriverAnalysis.Text = Translate("btnDriverAnalysis");
                btnDriverScreen.Text = Translate("btnDriverScreen");
                btnDrivePayment.Text = Translate("btnDrivePayment");
                btnArrangeDeliveries.Text = Translate("btnArrangeDeliveries");
                btnReports.Text = Translate("btnReports");
                btnXReport.Text = Translate("btnXReport");
                btnZReport.Text = Translate("btnZReport");
                btnAboutUs.Text = Translate("btnAboutUs");
                btnExit.Text = Translate("btnExit");
                btnTableSetup.Text = Translate("btnTableSetup");
                btnExpenses.Text = Translate("btnExpenses");
                btnTips.Text = Translate("btnTips");

                // Customer details
                pnlPhoneLines.Text = Translate("Phone Lines");
                // Tab 0 of MainTabCustomers is not renamed here; indexes 1 and 2 need at least
                // three pages.
                MainTabCustomers.TabPages[1].Text = Translate("History");
                MainTabCustomers.TabPages[2].Text = Translate("Options");
                lblCustomerName.Text = Translate("Customer Name");
                lblpostcode.Text = Translate("Post Code");
                lblflat.Text = Translate("Flat/Room");
                lblhouseNo.Text = Translate("House Number");
                lblbuildingname.Text = Translate("Building Name");
                lblstreet.Text = Translate("Street");
                lbltown.Text = Translate("Town");
                lblmanagernotes.Text = Translate("Manager Notes");
                btnNewAddress.Text = Translate("New Address");
                btnDirections.Text = Translate("Directions");
                btnSave.Text = Translate("Save");
                lblDistance.Text = Translate("Distance");
                lblDeliveryCharges.Text = Translate("Delivery Charge");
            }
            catch (Exception error)
            {
                // The error is only logged, so any text set before the failure stays and the rest
                // keeps its designer value.
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "AdjustCulture in Main Form");
            }
        }

        #endregion Culture

        #region Clock

        /// <summary>
        /// Init DateTime Updater
        /// </summary>
        public void Clock()
        {
            // Interval is in milliseconds; the WinForms timer raises Tick on the UI thread, so the
            // handler can touch controls directly.
            _timer = new Timer();
            _timer.Interval = 1000; // 1 second
            _timer.Tick += new EventHandler(Timer_Tick);
            _timer.Start();
        }

        /// <summary>
        /// DateTIme Tick Timer
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // We're using the same logic as the "TextChanged" event at the moment hence lesser code.
            MainPage_TextChanged(sender, e);
        }

        #endregion Clock

        #region Basket

        /// <summary>
        /// Makes two passes over the cart: it sums column 3 for the price, then sums qty ×
        /// multiplier (columns 0 and 5) for the item count. Example: prices 4.50 and 3.00 with
        /// HiddenDiscount 1.00 give TotalOrderValue 7.50 and txtPrice "6.50". Quantities 2 with
        /// multiplier 3 and 1 with no multiplier give 7 items. With an empty cart both labels stay
        /// blank and TotalOrderValue becomes 0.
        /// </summary>
        private void GetPriceRefreshed()
        {
            try
            {
                // Both labels are blanked first, so if a later conversion throws they stay empty
                // rather than showing stale totals.
                txtPrice.Text = "";
                double total = 0d;
                labelNoofItems.Text = "";
                int itemCount = 0;

                for (int rowIndex = 0; rowIndex < DgvCart.Rows.Count; rowIndex++)
                {
                    total += Convert.ToDouble(DgvCart[3, rowIndex].Value.ToString());
                }

                // Stores the total before the hidden discount is taken off; only the displayed
                // price is net.
                TotalOrderValue = total;
                total -= HiddenDiscount;

                if (DgvCart.Rows.Count > 0)
                    txtPrice.Text = total.ToString("0.00");

                for (int rowIndex = 0; rowIndex < DgvCart.Rows.Count; rowIndex++)
                {
                    int qty = Convert.ToInt32(DgvCart[0, rowIndex].Value.ToString());
                    // A missing multiplier is written back into the grid as "1", so this refresh
                    // also changes the cart's data.
                    if (DgvCart[5, rowIndex].Value == null)
                        DgvCart[5, rowIndex].Value = "1";
                    int multiplier = Convert.ToInt32(DgvCart[5, rowIndex].Value.ToString());
                    itemCount += qty * multiplier;
                }

                if (DgvCart.Rows.Count > 0)
                    labelNoofItems.Text = itemCount.ToString();
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "GetPriceRefreshed");
            }
        }

        /// <summary>
        /// Resets the basket to a new, unedited order. The rows are cleared before
        /// GetPriceRefreshed so the totals come out blank, and the phone field is emptied before
        /// TelNumber_TextChanged runs so that handler sees an empty number.
        /// </summary>
        private void Clearbtnfunction(object sender, EventArgs e)
        {
            MelroLor.SharedObjects.Settings.Order2Edit = 0;
            // "-1" is the header id this form uses for no saved order.
            _orderHeaderId = "-1";
            DgvCart.Rows.Clear();
            GetPriceRefreshed();
            txtTelNumber.Text = "";
            txtDeliveryCharge.Text = "0.00";
            _digitcounter = 0;
            lblCustomerAddress.Text = "";
            TelNumber_TextChanged(sender, e);
            CloseOrder();
        }

        #endregion Basket

        #region Order Type

        /// <summary>
        /// Called when switching to delivery, collection or takeaway; the eat-in branch does not
        /// call it, so a chosen table survives that switch.
        /// </summary>
        private void ClearTableInfo()
        {
            SelectedTableId = 0;
            SelectedTableName = "";
        }

        /// <summary>
        /// Maps the order type, ignoring case, to a per-item price column and rewrites each line's
        /// Price as unit price × Qty. Collection and takeaway share the TakeawayPrice band. An
        /// unknown type leaves the prices unchanged but still refreshes the totals. Example:
        /// TakeawayPrice 3.25 with Qty 2 gives Price "6.50".
        /// </summary>
        private void UpdatePriceBand(string orderType)
        {
            try
            {
                string priceColumn = null;
                switch (orderType.ToUpper())
                {
                    case "DELIVERY":
                        priceColumn = "DeliveryPrice";
                        break;
                    case "COLLECTION":
                    case "TAKEAWAY":
                        priceColumn = "TakeawayPrice";
                        break;
                    case "EATIN":
                        priceColumn = "EatInPrice";
                        break;
                }

                if (priceColumn != null)
                {
                    for (int rowIndex = 0; rowIndex < DgvCart.Rows.Count; rowIndex++)
                    {
                        DataGridViewRow row = DgvCart.Rows[rowIndex];
                        int qty = Convert.ToInt32(row.Cells["Qty"].Value);
                        double linePrice = Convert.ToDouble(row.Cells[priceColumn].Value) * qty;
                        string description = Convert.ToString(row.Cells["Description"].Value);

                        row.Cells["Price"].Value = linePrice.ToString("0.00");
                        // Passes the line total, not the unit price, to the customer display for
                        // the same row index.
                        UpdateScreenCustomerDisplay(rowIndex, qty, description, Convert.ToDecimal(linePrice));
                    }
                }

                // Runs after repricing so the totals use the new prices, and also runs when no
                // band matched.
                GetPriceRefreshed();
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "UpdatePriceBand");
            }
        }

        /// <summary>
        /// Shows the type on the label, marks the matching mode button with a tick and highlight,
        /// resets the other three, and picks the bill tab. The stored type is uppercased, but the
        /// switch compares the text as given, so a value in any other case changes the label and
        /// prices but not the buttons.
        /// </summary>
        private void SelectOrderType(string orderType)
        {
            try
            {
                OrderType.Text = orderType;
                _selectedOrderType = orderType.ToUpper();

                switch (orderType)
                {
                    case "DELIVERY":
                        btnDeliveryMode.Image = BritImage.tick5small;
                        btnDeliveryMode.ImageAlign = ContentAlignment.TopLeft;
                        btnCollectionMode.Image = null;
                        btnTakeawayMode.Image = null;
                        btnEatInMode.Image = null;
                        HightLightButton(btnDeliveryMode);
                        UnHightLightButton(btnCollectionMode);
                        UnHightLightButton(btnTakeawayMode);
                        UnHightLightButton(btnEatInMode);
                        // Index 1 is the tab AdjustCulture names "CustomerDetail", so delivery and
                        // collection open on the customer details; takeaway and eat-in use index
                        // 0, the bill.
                        tbcustomerBill.SelectedIndex = 1;
                        ClearTableInfo();
                        break;

                    case "COLLECTION":
                        btnCollectionMode.Image = BritImage.tick5small;
                        btnCollectionMode.ImageAlign = ContentAlignment.TopLeft;
                        btnDeliveryMode.Image = null;
                        btnTakeawayMode.Image = null;
                        btnEatInMode.Image = null;
                        HightLightButton(btnCollectionMode);
                        UnHightLightButton(btnDeliveryMode);
                        UnHightLightButton(btnTakeawayMode);
                        UnHightLightButton(btnEatInMode);
                        tbcustomerBill.SelectedIndex = 1;
                        ClearTableInfo();
                        break;

                    case "TAKEAWAY":
                        btnTakeawayMode.Image = BritImage.tick5small;
                        btnTakeawayMode.ImageAlign = ContentAlignment.TopLeft;
                        btnDeliveryMode.Image = null;
                        btnCollectionMode.Image = null;
                        btnEatInMode.Image = null;
                        HightLightButton(btnTakeawayMode);
                        UnHightLightButton(btnCollectionMode);
                        UnHightLightButton(btnDeliveryMode);
                        UnHightLightButton(btnEatInMode);
                        tbcustomerBill.SelectedIndex = 0;
                        ClearTableInfo();
                        break;

                    case "EATIN":
                        btnEatInMode.Image = BritImage.tick5small;
                        btnEatInMode.ImageAlign = ContentAlignment.TopLeft;
                        btnDeliveryMode.Image = null;
                        btnCollectionMode.Image = null;
                        btnTakeawayMode.Image = null;
                        HightLightButton(btnEatInMode);
                        UnHightLightButton(btnTakeawayMode);
                        UnHightLightButton(btnCollectionMode);
                        UnHightLightButton(btnDeliveryMode);
                        tbcustomerBill.SelectedIndex = 0;
                        break;
                }

                // Runs for any order type, after the buttons change, so the cart is repriced even
                // if no case matched.
                UpdatePriceBand(_selectedOrderType);
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "");
            }
        }

        /// <summary>
        /// All three blend colours are the same, so the button gets a flat WhiteSmoke fill with
        /// black text.
        /// </summary>
        private void HightLightButton(EasyPosButton easyPosButton)
        {
            easyPosButton.ColorFillBlend.iColor = new Color[] { Color.WhiteSmoke, Color.WhiteSmoke, Color.WhiteSmoke };
            easyPosButton.ForeColor = Color.FromArgb(255, 0, 0, 0);
        }

        /// <summary>
        /// Restores the flat beige fill (RGB 233, 214, 186) with Firebrick text used for mode
        /// buttons that are not selected.
        /// </summary>
        private void UnHightLightButton(EasyPosButton easyPosButton)
        {
            Color fillColor = Color.FromArgb(255, 233, 214, 186);
            easyPosButton.ColorFillBlend.iColor = new Color[] { fillColor, fillColor, fillColor };
            easyPosButton.ForeColor = Color.Firebrick;
        }

        #endregion Order Type

        #region Tables

        /// <summary>
        /// Shows a modal numeric keypad with the decimal point disabled and returns the typed value
        /// as an integer. If the conversion fails, the error is logged and 0 is returned, so
        /// callers must treat 0 as no valid guest count.
        /// </summary>
        private int SelectGuests()
        {
            try
            {
                NumericKeyBoard keyBoard = new NumericKeyBoard();
                keyBoard.Title = "Enter No of Guests";
                keyBoard.DisableDotInput = true;
                keyBoard.CloseOnEnter = true;
                keyBoard.ShowDialog();
                return Convert.ToInt32(keyBoard.FinalInputString);
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "");
                return 0;
            }
        }

        /// <summary>
        /// Opens the table picker in select mode and copies its chosen id and name into the form
        /// whatever the dialog result, so a cancelled pick still overwrites the current table.
        /// Returns true only for OK. Retry opens the chosen table's existing order instead, and
        /// that path always ends in false.
        /// </summary>
        private bool SelectTable()
        {
            try
            {
                TableManagement tableManagement = new TableManagement();
                tableManagement.OrderInProgress = true;
                tableManagement.TableOperaionMode = TableOperaionMode.SelectTable;
                DialogResult result = tableManagement.ShowDialog();
                SelectedTableId = tableManagement.SelectedTableId;
                SelectedTableName = tableManagement.SelectedTableName;

                if (result == DialogResult.OK)
                    return true;

                if (result == DialogResult.Retry)
                {
                    result = ViewTableOrder();
                    // Ignore means the viewed order was taken into the basket, so the picker
                    // dialog is closed as well.
                    if (result == DialogResult.Ignore)
                        tableManagement.Close();
                }
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "SelectTable");
            }
            return false;
        }

        /// <summary>
        /// Shows the order already on SelectedTableId. If that dialog returns Ignore, the order
        /// held in Settings.Order2Add is added as an eat-in order and Ignore is passed back. Every
        /// other outcome, including an exception, returns OK.
        /// </summary>
        private DialogResult ViewTableOrder()
        {
            try
            {
                ViewTableOrder viewTableOrder = new ViewTableOrder { TableId = SelectedTableId, TableName = SelectedTableName };
                if (viewTableOrder.ShowDialog() == DialogResult.Ignore)
                {
                    Add2EatInOrder(MelroLor.SharedObjects.Settings.Order2Add);
                    return DialogResult.Ignore;
                }
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "ViewOrder in Table Management");
            }
            return DialogResult.OK;
        }

        #endregion Tables
    }
}
