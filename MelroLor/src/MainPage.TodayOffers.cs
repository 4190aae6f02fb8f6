/*
 * Handles special-offer buttons on the main page and loads the offers that apply to an order type
 * into the static OfferDetection._spoffers array. SpecialOffer_Click can first require customer
 * details. It then reads the offer settings from the button, opens an Offerdetails dialog, copies
 * the first row of the dialog's grid into a new cart row, re-sorts the cart and refreshes the
 * customer display and prices. LoadTodayOffers first deletes empty active-menu rows, then selects
 * the offers flagged for the order type and fills the array one entry per row. For each entry it
 * calls LoadTodayOffersDetail with that entry's index, so the array must already be sized before
 * the details are written. ClearDetectedOffers resets the cart deal ids and the per-offer
 * detection state. The Check methods test the day, date and time windows against the current
 * clock, and each one logs any exception and returns false.
 */
using System;
using System.Data;
using System.ServiceModel;
using Npgsql;
using System.Windows.Forms;
using EasyPosButtonLib;

using System.Diagnostics;
using MelroLor.SharedObjects;

using Newtonsoft.Json;
using MelroLor.Offers;
using System.Drawing.Printing;


namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        #region Special Offer

        /// <summary>
        /// Adds one special-offer line to the cart for the clicked button. Every failure is caught
        /// and logged, so the user sees no error message.
        /// </summary>
        private void SpecialOffer_Click(object sender, EventArgs e)
        {
            try
            {
                // Delivery needs a phone number, house number, street and postcode. Collection
                // needs a phone number and a name. A phone number that equals the default area
                // code on its own counts as missing. Any other order type skips these checks.
                if (Settings.ForceCutomerDetail)
                {
                    switch (_selectedOrderType)
                    {
                        case "DELIVERY":
                            if (string.IsNullOrWhiteSpace(txtTelNumber.Text) || txtTelNumber.Text.Trim() == Settings.DefaultAreaCode ||
                                string.IsNullOrWhiteSpace(txtHouseNo.Text) || string.IsNullOrWhiteSpace(txtStreet.Text) || string.IsNullOrWhiteSpace(txtPostCode.Text))
                            {
                                MessageManager.ShowMessageBox("Please get customer details before taking order!");
                                // Selects tab index 1 of tbcustomerBill and returns before any
                                // dialog opens.
                                tbcustomerBill.SelectedIndex = 1;
                                return;
                            }
                            break;

                        case "COLLECTION":
                            if (string.IsNullOrWhiteSpace(txtTelNumber.Text) || txtTelNumber.Text.Trim() == Settings.DefaultAreaCode || string.IsNullOrWhiteSpace(txtCustomerName.Text))
                            {
                                MessageManager.ShowMessageBox("Please get customer details before taking order!");
                                tbcustomerBill.SelectedIndex = 1;
                                return;
                            }
                            break;
                    }
                }


                // Only an EasyPosButton sender goes on; any other sender returns silently.
                EasyPosButton btn = sender as EasyPosButton;
                if (btn == null) return;
                // The button's AccessibleDescription holds the offer number. It is kept in
                // SpecialItemidnumber and later parsed as an Int32, both for the dialog and for
                // cart column 9.
                SpecialItemidnumber = btn.AccessibleDescription;
                // The Tag needs at least six '|'-separated fields in this order: kitchen screen,
                // printer number, second-language text, sp enabled, sp start, sp end. For example,
                // "2|1|abc|1|0|3" gives kitchenscreen 2, printerno 1, secondlang "abc", spenabled
                // 1, spstart 0 and spend 3. Too few fields or a field that is not a number throws,
                // and the catch ends the click with no row added.
                string[] tags = btn.Tag.ToString().Split('|');
                short kitchenscreen = Convert.ToInt16(tags[0]);
                int printerno = Convert.ToInt32(tags[1]);
                string secondlang = tags[2];
                short spenabled = Convert.ToInt16(tags[3]);

                short spstart = Convert.ToInt16(tags[4]);
                short spend = Convert.ToInt16(tags[5]);
                SpecialItemName = btn.Text;
                // The dialog gets the offer number and the current main menu id before it is
                // shown.
                Offerdetails od = new Offerdetails();

                od.SpecialOfferNumber = Convert.ToInt32(SpecialItemidnumber);
                od.MainMenuId = MainMenuidnumber;

                // A deal the dialog could not work out leaves its grid empty, and nothing is added.
                if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK && ((DataGridView)od.Controls["dataGridView1"]).Rows.Count > 0)
                {
                    DataGridView dg = (DataGridView)od.Controls["dataGridView1"];
                    int newRowIndex = this.DgvCart.Rows.Count;
                    this.DgvCart.Rows.Add();
                    // Quantity is always 1. Only the dialog grid's first row is read: its columns
                    // 1 to 4 fill cart columns 1 to 4, and its column 0 goes to cart column 5.
                    this.DgvCart[0, newRowIndex].Value = 1;//qty
                    this.DgvCart[1, newRowIndex].Value = dg[1, 0].Value.ToString();//item name
                    this.DgvCart[2, newRowIndex].Value = dg[2, 0].Value.ToString();//Menu code

                    this.DgvCart[3, newRowIndex].Value = dg[3, 0].Value.ToString();//Price
                    this.DgvCart[4, newRowIndex].Value = dg[4, 0].Value.ToString();//Extra Price
                    this.DgvCart[5, newRowIndex].Value = dg[0, 0].Value.ToString();//HQIPosMenu
                    // The discount is kept only as a text value to set column 28. For example,
                    // "2.50" gives 1 and "0" gives 0; text that cannot be parsed throws and ends
                    // the click after the row has been added.
                    string discount = dg[5, 0].Value.ToString();// Discount

                    // specialofferposition 0 gives the category "9989"; any other value gives
                    // "-1".
                    this.DgvCart[6, newRowIndex].Value = specialofferposition == 0 ? "9989" : "-1";//Category

                    // Size is fixed at -4 and the model is the offer number taken from the button.
                    this.DgvCart[8, newRowIndex].Value = -4;//size
                    this.DgvCart[9, newRowIndex].Value = Convert.ToInt32(SpecialItemidnumber);//model
                    this.DgvCart[10, newRowIndex].Value = 0;//option
                    this.DgvCart[11, newRowIndex].Value = secondlang;//second language
                    this.DgvCart[12, newRowIndex].Value = kitchenscreen;//kitchen screen
                    this.DgvCart[15, newRowIndex].Value = 0;//freedressing
                    this.DgvCart[16, newRowIndex].Value = 0;//orstatus
                    this.DgvCart[17, newRowIndex].Value = printerno;//printerno

                    this.DgvCart[21, newRowIndex].Value = spenabled;//sp enabled
                    this.DgvCart[22, newRowIndex].Value = spstart;//sp start
                    this.DgvCart[23, newRowIndex].Value = spend;//sp end

                    // Columns 24, 25 and 26 all take the dialog price (dialog column 3), the same
                    // value as cart column 3.
                    this.DgvCart[24, newRowIndex].Value = dg[3, 0].Value.ToString();//ORIGINALPRICE
                    this.DgvCart[25, newRowIndex].Value = dg[3, 0].Value.ToString();//ITEMTOTALPRICE
                    this.DgvCart[26, newRowIndex].Value = dg[3, 0].Value.ToString();//SHIPPINGPRICE
                    this.DgvCart[27, newRowIndex].Value = 0;//SHIPPINGDISCOUNTTYPE
                    this.DgvCart[28, newRowIndex].Value = Convert.ToDouble(discount) > 0 ? 1 : 0;//SHIPPINGDISCOUNTABLE
                    // TypeName and Food_Group_Name are copied from the form as they stand at click
                    // time.
                    this.DgvCart[29, newRowIndex].Value = TypeName;
                    this.DgvCart[30, newRowIndex].Value = Food_Group_Name;
                    this.DgvCart[31, newRowIndex].Value = 0;//isweight

                    // If the cart has no current row, CurrentRow is null and the exception is
                    // logged. The new row stays in the cart, but the sort, the customer display
                    // and the price refresh are skipped.
                    this.DgvCart.CurrentRow.Selected = false;
                    this.DgvCart.CurrentCell = DgvCart[0, newRowIndex];
                    this.DgvCart.CurrentRow.Selected = true;

                    // Sorting after the add can move the new row away from index newRowIndex, so newRowIndex is
                    // not used on the grid after this point.
                    this.DgvCart.Sort(this.SORT, System.ComponentModel.ListSortDirection.Ascending);
                    // Repaints the cart so the sorted order and the new row show at once.
                    DgvCart.Refresh();

                    // The customer display always gets quantity 1, the dialog's menu code, its
                    // price as a decimal and the category "9989", whatever specialofferposition
                    // holds. GetPriceRefreshed runs last, so the new row is counted in the totals.
                    AddToScreenCustomerDisplay(1, dg[2, 0].Value.ToString(), Convert.ToDecimal(dg[3, 0].Value), "9989");
                    GetPriceRefreshed();
                }
                // Runs both after OK and after cancel, but not when an exception has jumped to the
                // catch.
                od.Dispose();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SpecialOffer_Click");
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the static offer list for one order type: "DELIVERY", "COLLECTION", "TAKEAWAY"
        /// or "EATIN". Exceptions are logged and leave the array as far as it got.
        /// </summary>
        private void LoadTodayOffers(string OrderType)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtActiveTodayMenu = new DataTable();

                    // Runs on every load, before the offers are read, whatever the order type.
                    string Str = "Delete from TBLSPOFFERACTIVEMAINMENU where SPOFFERITEMS is NULL or SPOFFERITEMS=''";

                    NpgsqlCommand sqlDel = new NpgsqlCommand(Str, DatabaseManager.fbcon);
                    sqlDel.ExecuteNonQuery();

                    // The four queries select the same columns. Each filters on its own order-type
                    // flag column equal to 1 and orders by SPECIALOFFERORDER, so array position
                    // follows the offer order.
                    if (OrderType == "DELIVERY")
                    {
                        Str = "SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERORDER, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE,a.SPECIALOFFERDISCOUNTTYPE,a.SPECIALOFFERDISCOUNTVALUE,a.SPECIALOFFERDAYS,a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO,a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERLABELPRINT, a.PRINTER_NO, a.KITCHEN_SCREEN, a.SP_SECONDLANG FROM TBLSPECIALOFFER AS a where  a.SPECIALOFFERDELIVERY=1 order by a.SPECIALOFFERORDER ";
                    }
                    else if (OrderType == "COLLECTION")
                    {
                        Str = "SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERORDER, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE,a.SPECIALOFFERDISCOUNTTYPE,a.SPECIALOFFERDISCOUNTVALUE,a.SPECIALOFFERDAYS,a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO,a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERLABELPRINT, a.PRINTER_NO, a.KITCHEN_SCREEN, a.SP_SECONDLANG FROM TBLSPECIALOFFER AS a where  a.SPECIALOFFERCOLLECTION=1 order by a.SPECIALOFFERORDER ";
                    }
                    else if (OrderType == "TAKEAWAY")
                    {
                        Str = "SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERORDER, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE,a.SPECIALOFFERDISCOUNTTYPE,a.SPECIALOFFERDISCOUNTVALUE,a.SPECIALOFFERDAYS,a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO,a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERLABELPRINT, a.PRINTER_NO, a.KITCHEN_SCREEN, a.SP_SECONDLANG FROM TBLSPECIALOFFER AS a where  a.SPECIALOFFERTAKEAWAY=1 order by a.SPECIALOFFERORDER ";
                    }
                    else if (OrderType == "EATIN")
                    {
                        Str = "SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERORDER, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE,a.SPECIALOFFERDISCOUNTTYPE,a.SPECIALOFFERDISCOUNTVALUE,a.SPECIALOFFERDAYS,a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO,a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERLABELPRINT, a.PRINTER_NO, a.KITCHEN_SCREEN, a.SP_SECONDLANG FROM TBLSPECIALOFFER AS a where  a.SPECIALOFFEREATINSIDE=1 order by a.SPECIALOFFERORDER ";
                    }


                    NpgsqlCommand sqlOffers = new NpgsqlCommand(Str, DatabaseManager.fbcon);
                    NpgsqlDataReader drOffers = sqlOffers.ExecuteReader(CommandBehavior.Default);
                    dtActiveTodayMenu.Load(drOffers);
                    drOffers.Close();

                    // Reset before the rows are counted, so offers from an earlier call do not
                    // survive an empty result.
                    OfferDetection._spoffers = new OfferDetection.SPOffers[0];
                    if (dtActiveTodayMenu.Rows.Count > 0)
                    {
                        // The array is replaced with one sized to the rows found. With no offers
                        // for this order type, it stays empty.
                        OfferDetection._spoffers = new OfferDetection.SPOffers[dtActiveTodayMenu.Rows.Count];
                        for (int i = 0; i < dtActiveTodayMenu.Rows.Count; i++)
                        {
                            // Number, name, order, price, type and label-print columns are
                            // converted without a null check. A DBNull in any of them throws, and
                            // the catch stops the load with later entries left at their defaults.
                            OfferDetection._spoffers[i].OfferId = Convert.ToInt32(dtActiveTodayMenu.Rows[i]["SPECIALOFFERNUMBER"]);
                            OfferDetection._spoffers[i].OfferName = Convert.ToString(dtActiveTodayMenu.Rows[i]["SPECIALOFFERNAME"]);
                            OfferDetection._spoffers[i].OfferOrder = Convert.ToInt32(dtActiveTodayMenu.Rows[i]["SPECIALOFFERORDER"]);
                            OfferDetection._spoffers[i].OfferPrice = Convert.ToDouble(dtActiveTodayMenu.Rows[i]["SPECIALOFFERPRICE"]);
                            OfferDetection._spoffers[i].OfferType = Convert.ToInt32(dtActiveTodayMenu.Rows[i]["SPECIALOFFERTYPE"]);
                            // Nullable columns fall back to defaults: 0 for discount type,
                            // discount value, printer and kitchen screen, and an empty string for
                            // the second language.
                            OfferDetection._spoffers[i].OfferDiscountType = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDISCOUNTTYPE"]) == true) ? 0 : Convert.ToInt32(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDISCOUNTTYPE"]);
                            OfferDetection._spoffers[i].OfferDiscountValue = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDISCOUNTVALUE"]) == true) ? 0 : Convert.ToDouble(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDISCOUNTVALUE"]);
                            OfferDetection._spoffers[i].PrintLabel = Convert.ToBoolean(dtActiveTodayMenu.Rows[i]["SPECIALOFFERLABELPRINT"]);
                            OfferDetection._spoffers[i].PrinterNo = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["PRINTER_NO"]) == true) ? 0 : Convert.ToInt32(dtActiveTodayMenu.Rows[i]["PRINTER_NO"]);
                            OfferDetection._spoffers[i].KitchenScreen = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["KITCHEN_SCREEN"]) == false) ? Convert.ToInt16(dtActiveTodayMenu.Rows[i]["KITCHEN_SCREEN"]) : 0;
                            OfferDetection._spoffers[i].Secondlang = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SP_SECONDLANG"]) == true) ? "" : Convert.ToString(dtActiveTodayMenu.Rows[i]["SP_SECONDLANG"]);
                                
                           // A null day mask becomes "0000000", seven characters with one per
                           // weekday, so CheckOfferDay finds no active day for that offer.
                           OfferDetection._spoffers[i].OfferDays = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDAYS"]) == true) ? "0000000" : Convert.ToString(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDAYS"]);
                            // A null date or hours status counts as disabled; the range checks
                            // then return true without reading the bounds.
                            OfferDetection._spoffers[i].OfferDateEnabled = !DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDATESTATUS"]) && Convert.ToBoolean(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDATESTATUS"]);
                            // Null bounds default to DateTime.Now at load time, so a date range
                            // that is enabled but has no bounds matches only the day the offers
                            // were loaded.
                            OfferDetection._spoffers[i].OfferStartDate = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDATEFRM"]) == true) ? DateTime.Now : Convert.ToDateTime(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDATEFRM"]);
                            OfferDetection._spoffers[i].OfferEndDate = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDATETO"]) == true) ? DateTime.Now : Convert.ToDateTime(dtActiveTodayMenu.Rows[i]["SPECIALOFFERDATETO"]);
                            OfferDetection._spoffers[i].OfferTimeEnabled = !DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERHOURSSTATUS"]) && Convert.ToBoolean(dtActiveTodayMenu.Rows[i]["SPECIALOFFERHOURSSTATUS"]);
                            OfferDetection._spoffers[i].OfferStartTime = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERHOURSFRM"])==true) ? DateTime.Now : Convert.ToDateTime(dtActiveTodayMenu.Rows[i]["SPECIALOFFERHOURSFRM"]);
                            OfferDetection._spoffers[i].OfferEndTime = (DBNull.Value.Equals(dtActiveTodayMenu.Rows[i]["SPECIALOFFERHOURSTO"])==true) ? DateTime.Now : Convert.ToDateTime(dtActiveTodayMenu.Rows[i]["SPECIALOFFERHOURSTO"]);
                            // Every offer gets the same main menu id, taken from the form at load
                            // time.
                            OfferDetection._spoffers[i].MainMenuId = MainMenuidnumber;
                            // Passes the array index so the details are written into this same
                            // entry.
                            LoadTodayOffersDetail(OfferDetection._spoffers[i].OfferId, i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadTodayOffers in Main Page");
            }
        }

        /// <summary>
        /// Reads the detail rows of one offer into entry index of OfferDetection._spoffers. The
        /// offer number is added to the query as the text of the int. Exceptions are logged, and
        /// when the connection fails the entry keeps no details.
        /// </summary>
        private void LoadTodayOffersDetail(int OfferId, int index)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtActiveTodayOffer = new DataTable();

                    NpgsqlCommand sqlOfferDetail = new NpgsqlCommand("SELECT a.SPDTLSNUMBER, a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS,  a.TYPE,a.SPDTLSLABELPRINTER FROM TBLSPOFFERDETAILS AS a where A.SPECIALOFFERNUMBER=" + OfferId.ToString(), DatabaseManager.fbcon);
                    NpgsqlDataReader drOfferDetail = sqlOfferDetail.ExecuteReader(CommandBehavior.Default);
                    dtActiveTodayOffer.Load(drOfferDetail);
                    drOfferDetail.Close();

                    if (dtActiveTodayOffer.Rows.Count > 0)
                    {
                        // The item count is the units the detail rows ask for; an offer with no
                        // detail rows keeps a zero item count and no detail array.
                        OfferDetection._spoffers[index].OfferItemsCount = Convert.ToInt32(dtActiveTodayOffer.Compute("SUM(SPDTLSQUANTITY)", ""));
                        // For example, detail rows with quantities 2 and 1 give an item count of 3
                        // but a spdetail array of two elements, one per row.
                        OfferDetection._spoffers[index].spdetail = new OfferDetection.SPOffersDetail[dtActiveTodayOffer.Rows.Count];
                        for (int i = 0; i < dtActiveTodayOffer.Rows.Count; i++)
                        {
                            // Menu, quantity, size, model, free dressing and type are converted
                            // without null checks. A DBNull throws, and the catch leaves the later
                            // spdetail elements at their defaults.
                            OfferDetection._spoffers[index].spdetail[i].MenuId = Convert.ToInt32(dtActiveTodayOffer.Rows[i]["MENUNUMBER"]);
                            OfferDetection._spoffers[index].spdetail[i].ItemQty = Convert.ToInt32(dtActiveTodayOffer.Rows[i]["SPDTLSQUANTITY"]);
                            OfferDetection._spoffers[index].spdetail[i].SizeNumber = Convert.ToInt32(dtActiveTodayOffer.Rows[i]["SIZENUMBER"]);
                            OfferDetection._spoffers[index].spdetail[i].ModelNumber = Convert.ToInt32(dtActiveTodayOffer.Rows[i]["MODELNUMBER"]);
                            OfferDetection._spoffers[index].spdetail[i].FreeDressingNumber = Convert.ToInt32(dtActiveTodayOffer.Rows[i]["FREEDRESSINGNUMBER"]);
                            OfferDetection._spoffers[index].spdetail[i].Type = Convert.ToInt32(dtActiveTodayOffer.Rows[i]["TYPE"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadTodayOffersDetail in Main Page");
            }
        }

        /// <summary>
        /// Clears the results of an earlier offer detection so a new pass starts fresh. The loaded
        /// offer settings and details are kept.
        /// </summary>
        private void ClearDetectedOffers()
        {
            try
            {
                for (int x = 0; x < DgvCart.Rows.Count; x++)
                {
                    // Every cart row's DealId cell is set to the string "0", linking it to no
                    // deal.
                    DgvCart.Rows[x].Cells["DealId"].Value = "0";
                }

                // The array is null until an offer list has first been assigned.
                if (OfferDetection._spoffers != null)
                {
                    for (int i = 0; i < OfferDetection._spoffers.Length; i++)
                    {
                        OfferDetection._spoffers[i].IsDetected = false;
                        OfferDetection._spoffers[i].IsSelected = false;
                        // Each offer gets new empty lists of offer item prices, actual item prices
                        // and conflicting offers.
                        OfferDetection._spoffers[i].OfferItemPrice = new System.Collections.Generic.List<double>();
                        OfferDetection._spoffers[i].ActualItemPrice = new System.Collections.Generic.List<double>();
                        OfferDetection._spoffers[i].ConflictedOffersList = new System.Collections.Generic.List<int>();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClearDetectedOffers in MainPage");
            }
        }

        /// <summary>
        /// DayOfWeek counts Sunday as 0 through Saturday as 6 and picks that character of the
        /// stored mask of entry index. For example, mask "0111110" gives true on Wednesday (3) and
        /// false on Sunday (0). A mask shorter than the day index throws; the error is logged and
        /// the result is false.
        /// </summary>
        private bool CheckOfferDay(string OfferDays, int index)
        {
            try
            {
                int dayOfWeek = (int)DateTime.Now.DayOfWeek;
                if (OfferDetection._spoffers[index].OfferDays.Substring(dayOfWeek, 1) == "1")
                {
                    return true;
                }
            }
            catch (Exception _ex)
            {
                ErrorManager.WriteToErrorLog(_ex.Message, _ex.StackTrace, "CheckOfferDay");
            }
            return false;
        }

        /// <summary>
        /// When the date check is disabled, any date passes. Otherwise only the calendar dates are
        /// compared and both ends count, so a start and end on the same day match that whole day.
        /// </summary>
        private bool CheckOfferDateRange(bool OfferDateEnabled, DateTime OfferStartDate, DateTime OfferEndDate, int index)
        {
            try
            {
                if (OfferDateEnabled == false)
                {
                    return true;
                }
                else if ((OfferStartDate.Date <= DateTime.Now.Date) && (OfferEndDate.Date >= DateTime.Now.Date))
                {
                    return true;
                }
            }
            catch (Exception _ex)
            {
                ErrorManager.WriteToErrorLog(_ex.Message, _ex.StackTrace, "CheckOfferDateRange");
            }
            return false;
        }

        /// <summary>
        /// When the time check is disabled, any time passes. Otherwise the time of day is compared
        /// against both bounds, inclusive. For example, 11:30 to 14:00 matches at 12:00 but not at
        /// 14:00:30. With start 22:00 and end 02:00, no time satisfies both comparisons, so the
        /// result is false.
        /// </summary>
        private bool CheckOfferTimeRange(bool OfferTimeEnabled, DateTime OfferStartTime, DateTime OfferEndTime, int index)
        {
            try
            {
                if (OfferTimeEnabled == false)
                {
                    return true;
                }
                else if ((OfferStartTime.TimeOfDay <= DateTime.Now.TimeOfDay) && (OfferEndTime.TimeOfDay >= DateTime.Now.TimeOfDay))
                {
                    return true;
                }
            }
            catch (Exception _ex)
            {
                ErrorManager.WriteToErrorLog(_ex.Message, _ex.StackTrace, "CheckOfferDateRange");
            }
            return false;
        }
    }
}
