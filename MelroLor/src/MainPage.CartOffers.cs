/*
 * Detects special offers whose items are all in the order cart grid, lets the user pick detected
 * offers to swap in as single offer rows, and builds the category button panel that switches
 * between menu item panels. CheckForCartOffers filters each offer by day, date and time, then tags
 * matching cart rows by adding the offer id to their pipe-separated DealId cell. As rows are
 * claimed it collects their prices, which set the price of mix-and-match offers; GetActualPrice
 * supplies base prices from TBLPRICE. DecodeOffer turns the tagged rows into a coded string plus
 * display text. For each accepted offer, ReplaceItemswithOffer adds one offer row, the tagged rows
 * are removed and detection runs again. LoadCategoryItems creates one button per TBLMENUTYPE row
 * and packs printer and panel data into each Tag, which CategoryButton_Click reads back with three
 * parallel lists.
 */
using MelroLor.Offers;
using MelroLor.SharedObjects;
using EasyPosButtonLib;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        #region Special Offers

        /// <summary>
        /// Runs only when Settings.AutoDetectOffers is on. For each offer the day, date and time
        /// checks run in turn, and a failed check skips the later ones. The cart is scanned only
        /// when the offer has detail lines and all checks passed. Any exception is logged and ends
        /// the pass, leaving rows already split or tagged as they are.
        /// </summary>
        private void CheckForCartOffers()
        {
            try
            {
                if (Settings.AutoDetectOffers)
                {
                    ClearDetectedOffers();

                    // Counts offers marked detected in this pass; the selection dialog is shown
                    // only when it is above zero.
                    int detectcount = 0;

                    if (OfferDetection._spoffers != null)
                    {
                        // find items in offer
                        for (var o = 0; o < OfferDetection._spoffers.Length; o++)
                        {
                            bool pass = CheckOfferDay(OfferDetection._spoffers[o].OfferDays, o);
                            if (pass)
                            {
                                pass = CheckOfferDateRange(OfferDetection._spoffers[o].OfferDateEnabled, OfferDetection._spoffers[o].OfferStartDate, OfferDetection._spoffers[o].OfferEndDate, o);
                            }
                            if (pass)
                            {
                                pass = CheckOfferTimeRange(OfferDetection._spoffers[o].OfferTimeEnabled, OfferDetection._spoffers[o].OfferStartTime, OfferDetection._spoffers[o].OfferEndTime, o);
                            }
                            // Reset per offer on every pass, so a re-run counts from zero; each
                            // claimed cart row adds one.
                            OfferDetection._spoffers[o].OffersItemDetectedCount = 0;
                            // The single & evaluates both sides, but both are plain reads, so the
                            // result matches &&.
                            if (OfferDetection._spoffers[o].spdetail != null & pass) //spl offer items exists
                            {
                                int itemlistcount = OfferDetection._spoffers[o].spdetail.Length;
                                for (int i = 0; i < itemlistcount; i++) //check all offer items in cart
                                {
                                    // Each unit a detail line asks for claims a cart row of its own.
                                    for (int u = 0; u < OfferDetection._spoffers[o].spdetail[i].ItemQty; u++)
                                    for (var c = 0; c < DgvCart.Rows.Count; c++)
                                    {
                                        // DealId holds offer ids separated by '|'. Splitting makes
                                        // the test exact per id, so for "3|12" offer 12 matches
                                        // but offer 1 does not. A row already claimed for this
                                        // offer is skipped, which is what makes each unit claim a
                                        // different row.
                                        if (DgvCart.Rows[c].Cells["DealId"].Value.ToString().Split('|').Contains(OfferDetection._spoffers[o].OfferId.ToString()))
                                        {
                                            continue;
                                        }
                                        int cartitemnumber = Convert.ToInt32(DgvCart.Rows[c].Cells["ItemID"].Value);
                                        // A MenuId of -1 lets any row through here; the category
                                        // test below then narrows it by type.
                                        if (OfferDetection._spoffers[o].spdetail[i].MenuId == cartitemnumber || OfferDetection._spoffers[o].spdetail[i].MenuId == -1)
                                        {
                                            // pass is reused per candidate row: set true here,
                                            // cleared by a type mismatch, and set true again by
                                            // the next candidate.
                                            pass = true;

                                            if (OfferDetection._spoffers[o].spdetail[i].MenuId == -1) // means this is a Category only ID so check Type
                                            {
                                                int cattype = Convert.ToInt32(DgvCart.Rows[c].Cells["ItemType"].Value);
                                                if (OfferDetection._spoffers[o].spdetail[i].Type != cattype)
                                                {
                                                    pass = false;
                                                }
                                            }

                                            if (pass) //check size # 
                                            {
                                                int cartsize = Convert.ToInt32(DgvCart.Rows[c].Cells["ItemSizeID"].Value);
                                                bool pass1 = true;
                                                // On a size match the model is also compared, and a
                                                // match with a model of 0 or more copies Price into
                                                // Actual_Price, which a claim below overwrites with
                                                // the base price. A SizeNumber of 0 or less that
                                                // differs from the row's size acts as any size; a
                                                // positive mismatched size rejects the row.
                                                if (OfferDetection._spoffers[o].spdetail[i].SizeNumber == cartsize)
                                                {
                                                    int cartmodel = Convert.ToInt32(DgvCart.Rows[c].Cells["ItemModelID"].Value);
                                                    if (OfferDetection._spoffers[o].spdetail[i].ModelNumber == cartmodel && OfferDetection._spoffers[o].spdetail[i].ModelNumber > -1)
                                                    {
                                                        DgvCart.Rows[c].Cells["Actual_Price"].Value = DgvCart.Rows[c].Cells["Price"].Value;
                                                    }
                                                }
                                                else if (OfferDetection._spoffers[o].spdetail[i].SizeNumber > 0)
                                                {
                                                    pass1 = false;
                                                }

                                                if (pass1)
                                                {
                                                    // A row with Qty above 1 is split into one-unit rows
                                                    // so separate offer units can claim them. Example:
                                                    // Qty 3 at Price 9.00 becomes this row at Qty 1 and
                                                    // 3.00, plus two new rows at 3.00.
                                                    int itemqty = Convert.ToInt32(DgvCart.Rows[c].Cells["Qty"].Value);
                                                    if (itemqty > 1)
                                                    {
                                                        // Price is treated as the line total, so dividing by
                                                        // Qty gives the unit price.
                                                        double itemprice = Convert.ToDouble(DgvCart.Rows[c].Cells["Price"].Value) / itemqty;
                                                        DgvCart.Rows[c].Cells["Qty"].Value = "1";
                                                        DgvCart.Rows[c].Cells["Price"].Value = itemprice.ToString("0.00");
                                                        // The new rows copy this row's item, size, model,
                                                        // printer and display cells and are appended at the
                                                        // bottom, where later unit scans, which restart from
                                                        // the first row, can reach them.
                                                        for (int j = 0; j < itemqty - 1; j++)
                                                        {
                                                            short voidfalg = 0;
                                                            DgvCart.Rows.Add(new object[] { "1", DgvCart.Rows[c].Cells["Order"].Value.ToString(), DgvCart.Rows[c].Cells["Description"].Value.ToString(), itemprice, DgvCart.Rows[c].Cells["Note"].Value.ToString(), "1", DgvCart.Rows[c].Cells["SORT"].Value.ToString(), null,/*EDIT*/DgvCart.Rows[c].Cells["ItemType"].Value.ToString(), DgvCart.Rows[c].Cells["ItemId"].Value.ToString(), DgvCart.Rows[c].Cells["ItemSizeID"].Value.ToString(), DgvCart.Rows[c].Cells["SecondLangDesc"].Value.ToString(), DgvCart.Rows[c].Cells["PrinterNo"].Value.ToString(), 0/*void*/, 0/*aside*/, DgvCart.Rows[c].Cells["Quick_Find"].Value.ToString(), DgvCart.Rows[c].Cells["LabelPrinterNo"].Value.ToString(), DgvCart.Rows[c].Cells["KITCHEN_SCREEN"].Value.ToString(), "0", DgvCart.Rows[c].Cells["ItemModelID"].Value.ToString(), 0, 0, 0, itemprice, itemprice, itemprice, voidfalg });
                                                        }
                                                        // Runs once after the extra rows are added and
                                                        // before this row is tagged.
                                                        GetPriceRefreshed();
                                                    }

                                                    // An untagged row has DealId "0"; a claim replaces
                                                    // the "0" with the offer id rather than appending to
                                                    // it.
                                                    if (DgvCart.Rows[c].Cells["DealId"].Value == "0")
                                                    {
                                                        DgvCart.Rows[c].Cells["DealId"].Value = OfferDetection._spoffers[o].OfferId;
                                                        OfferDetection._spoffers[o].OffersItemDetectedCount++;
                                                        // OfferItemPrice and ActualItemPrice are appended
                                                        // together in both claim branches, so one index
                                                        // refers to the same row in both lists; the
                                                        // mix-and-match pricing below relies on that
                                                        // pairing.
                                                        OfferDetection._spoffers[o].OfferItemPrice.Add(Convert.ToDouble(DgvCart.Rows[c].Cells["Price"].Value));
                                                        // The base price for the row's item, size and model
                                                        // comes from TBLPRICE, and is 0 when no price is
                                                        // found.
                                                        DgvCart.Rows[c].Cells["Actual_Price"].Value = GetActualPrice(Convert.ToInt32(DgvCart.Rows[c].Cells["ItemID"].Value), Convert.ToInt32(DgvCart.Rows[c].Cells["ItemSizeID"].Value), Convert.ToInt32(DgvCart.Rows[c].Cells["ItemModelID"].Value));
                                                        OfferDetection._spoffers[o].ActualItemPrice.Add(Convert.ToDouble(DgvCart.Rows[c].Cells["Actual_Price"].Value));
                                                        OfferDetection._spoffers[o].ConflictedOffersList.Add(OfferDetection._spoffers[o].OfferId);
                                                        // Ending the row scan here means each unit claims at
                                                        // most one row; the next unit starts again from the
                                                        // first row.
                                                        break;
                                                    }
                                                    else if (DgvCart.Rows[c].Cells["DealId"].Value.ToString().Split('|').Contains(OfferDetection._spoffers[o].OfferId.ToString()))
                                                    {
                                                        //already counted the item for this offer in a loop run - could be item in multiple lines
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // A row already tagged by another offer gets this
                                                        // offer's id appended, e.g. "5" becomes "5|8". The
                                                        // row then counts for both offers, and accepting
                                                        // either one removes it from the cart.
                                                        DgvCart.Rows[c].Cells["DealId"].Value += "|" + OfferDetection._spoffers[o].OfferId.ToString();
                                                        OfferDetection._spoffers[o].OffersItemDetectedCount++;
                                                        OfferDetection._spoffers[o].OfferItemPrice.Add(Convert.ToDouble(DgvCart.Rows[c].Cells["Price"].Value));
                                                        DgvCart.Rows[c].Cells["Actual_Price"].Value = GetActualPrice(Convert.ToInt32(DgvCart.Rows[c].Cells["ItemID"].Value), Convert.ToInt32(DgvCart.Rows[c].Cells["ItemSizeID"].Value), Convert.ToInt32(DgvCart.Rows[c].Cells["ItemModelID"].Value));
                                                        OfferDetection._spoffers[o].ActualItemPrice.Add(Convert.ToDouble(DgvCart.Rows[c].Cells["Actual_Price"].Value));
                                                        // Both outcomes of this test break, so its only
                                                        // effect is adding the offer id to
                                                        // ConflictedOffersList once.
                                                        if (!OfferDetection._spoffers[o].ConflictedOffersList.Contains(OfferDetection._spoffers[o].OfferId))
                                                        {
                                                            OfferDetection._spoffers[o].ConflictedOffersList.Add(OfferDetection._spoffers[o].OfferId);
                                                            break;
                                                        }
                                                        // Offer in Confflicted offer list go to next offer
                                                        break;
                                                    }
                                                }// model if enbded
                                            }//size if end 
                                        }//different cart item or category end                                      
                                    }// cart items end                                
                                }// offer items end
                            } //offer & dict exists if end

                            // An offer counts as detected only when every unit its detail lines
                            // ask for matched a distinct cart row; an offer with zero matches never
                            // qualifies, even if OfferItemsCount is zero.
                            if (OfferDetection._spoffers[o].OfferItemsCount == OfferDetection._spoffers[o].OffersItemDetectedCount && OfferDetection._spoffers[o].OffersItemDetectedCount > 0)
                            {
                                // Only offer types below 4 are marked detected and counted; other
                                // types can match in full and still are not offered.
                                if (OfferDetection._spoffers[o].OfferType < 4)
                                {
                                    detectcount++;
                                    OfferDetection._spoffers[o].IsDetected = true;
                                    // Field 1 of DecodeOffer's result is the display text listing
                                    // the claimed rows.
                                    string[] offerdata = DecodeOffer(OfferDetection._spoffers[o].OfferId, OfferDetection._spoffers[o].OfferPrice, OfferDetection._spoffers[o].OfferName).Split('|');
                                    OfferDetection._spoffers[o].OfferDetailText = offerdata[1];
                                    if (OfferDetection._spoffers[o].OfferType == 3) //mix n match
                                    {
                                        // The index of the first lowest price marks the cheapest
                                        // claimed row, and the same index reads its base price
                                        // from ActualItemPrice below.
                                        int leastitemindex = OfferDetection._spoffers[o].OfferItemPrice.IndexOf(OfferDetection._spoffers[o].OfferItemPrice.Min());
                                        // With more than two prices, every price except the
                                        // cheapest is added on top of the current OfferPrice; e.g.
                                        // prices 5.00, 3.00 and 4.00 add 9.00.
                                        if (OfferDetection._spoffers[o].OfferItemPrice.Count > 2)
                                        {
                                            for (int m = 0; m < OfferDetection._spoffers[o].OfferItemPrice.Count; m++)
                                            {
                                                if (m != leastitemindex)
                                                {
                                                    OfferDetection._spoffers[o].OfferPrice += OfferDetection._spoffers[o].OfferItemPrice[m];
                                                }
                                            }
                                        }
                                        else // if only 2 itms make one itm full price
                                        {
                                            // With two prices or fewer, the higher one replaces
                                            // OfferPrice instead of being added; e.g. 6.00 and
                                            // 4.00 set it to 6.00.
                                            OfferDetection._spoffers[o].OfferPrice = OfferDetection._spoffers[o].OfferItemPrice.Max();
                                        }

                                        double smallestItemPrice = OfferDetection._spoffers[o].OfferItemPrice.Min();
                                        // The cheapest row's cart price minus its base price, e.g.
                                        // 3.50 in the cart against a base of 3.00 gives 0.50,
                                        // which is added at the end.
                                        double discprice = smallestItemPrice - Convert.ToDouble(OfferDetection._spoffers[o].ActualItemPrice[leastitemindex]);

                                        // add discount for cheapest item
                                        switch (OfferDetection._spoffers[o].OfferDiscountType)
                                        {
                                            case 0: // discount percentage
                                                // Adds the cheapest price less the percentage, e.g.
                                                // 3.00 at 50 adds 1.50.
                                                OfferDetection._spoffers[o].OfferPrice += smallestItemPrice - (smallestItemPrice * OfferDetection._spoffers[o].OfferDiscountValue / 100);
                                                break;
                                            case 1: // discount value
                                                // Adds the cheapest price less a fixed amount, e.g.
                                                // 3.00 less 1.00 adds 2.00.
                                                OfferDetection._spoffers[o].OfferPrice = OfferDetection._spoffers[o].OfferPrice + smallestItemPrice - OfferDetection._spoffers[o].OfferDiscountValue;
                                                break;
                                            case 2: //new price value
                                                // Adds the value itself in place of the cheapest
                                                // item's price.
                                                OfferDetection._spoffers[o].OfferPrice += OfferDetection._spoffers[o].OfferDiscountValue;
                                                break;
                                            // Other discount types add nothing for the cheapest
                                            // item, but discprice is still added below.
                                            default:
                                                break;
                                        }

                                        // Worked through: prices 5.00, 3.00 and 4.00, OfferPrice
                                        // starting at 0, type 0 at 50 percent and a base price
                                        // equal to the cart price give 9.00 + 1.50 + 0 = 10.50.
                                        OfferDetection._spoffers[o].OfferPrice += discprice;
                                    }
                                }
                            }
                        }// offers end
                    }//offerlist not null end

                    // Without the prompt setting, or when nothing was detected, the DealId tags
                    // simply stay on the rows.
                    if (detectcount > 0 && Settings.PromptforDetectedOffer)
                    {
                        // Only offers whose IsSelected is set are applied, and only after the
                        // dialog returns OK.
                        if (new OfferSelectionForm().ShowDialog() == DialogResult.OK)
                        {
                            for (int k = 0; k < OfferDetection._spoffers.Length; k++)
                            {
                                if (OfferDetection._spoffers[k].IsSelected)
                                {
                                    // The offer row is added before any removal because
                                    // ReplaceItemswithOffer encodes the offer from the rows still
                                    // tagged with its id.
                                    ReplaceItemswithOffer(OfferDetection._spoffers[k].OfferId, OfferDetection._spoffers[k].OfferName, OfferDetection._spoffers[k].OfferPrice, "SMADHOITSPN", OfferDetection._spoffers[k].PrinterNo, 0, 0, 0);
                                    // remove deal id
                                    for (int c = 0; c < DgvCart.Rows.Count; c++)
                                    {
                                        if (DgvCart.Rows[c].Cells["DealId"].Value.ToString().Split('|').Contains(OfferDetection._spoffers[k].OfferId.ToString()))
                                        {
                                            // RemoveAt shifts the next row into index c, so c is
                                            // stepped back to keep that row from being skipped.
                                            DgvCart.Rows.RemoveAt(c);
                                            c--;
                                        }
                                    }
                                }
                            }
                            GetPriceRefreshed();
                            // Detection runs again on the remaining rows and can show the dialog
                            // again; the recursion ends once nothing is detected, the prompt is
                            // off or the dialog is not accepted.
                            CheckForCartOffers();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under a fixed label and the method returns normally.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckForOffers in Main Page");
            }
        }

        /// <summary>
        /// Returns the base PRICE column for this item, size and model; returns 0 when no row
        /// exists, its PRICE is empty or the query fails.
        /// </summary>
        private double GetActualPrice(int menuId, int sizeNumber, int modelNumber)
        {
            double actualprice = 0;
            try
            {
                // The three ids are bound as parameters; only the first row's first column, PRICE,
                // is read below.
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT a.PRICE,a.TAKEAWAY_PRICE,a.EATIN_PRICE FROM TBLPRICE AS a where a.MENUNUMBER=@MENUNUMBER and  a.SIZENUMBER=@SIZENUMBER and a.MODELNUMBER=@MODELNUMBER", DatabaseManager.fbcon);
                cmd.Parameters.AddWithValue("@MENUNUMBER", menuId);
                cmd.Parameters.AddWithValue("@SIZENUMBER", sizeNumber);
                cmd.Parameters.AddWithValue("@MODELNUMBER", modelNumber);
                NpgsqlDataReader mdr = cmd.ExecuteReader(CommandBehavior.Default);
                if (mdr.Read())
                {
                    actualprice = DBNull.Value.Equals(mdr.GetValue(0)) ? 0 : Convert.ToDouble(mdr.GetValue(0));
                }
                mdr.Close();
            }
            catch (Exception ex)
            {
                // A failed query is logged and returns 0, the same value as no matching row, so
                // callers cannot tell the two apart.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetActualPrice");
            }
            return actualprice;
        }

        /// <summary>
        /// Adds one cart row for the whole offer, with DecodeOffer's code as its second cell and
        /// the text as its third, then selects that row, re-sorts the grid and updates both
        /// customer displays. The leading values follow the same positions as the split rows in
        /// CheckForCartOffers: the offer id is where those rows put the item id, 3 where they put
        /// the item type and 9989 where they put SORT.
        /// </summary>
        private void ReplaceItemswithOffer(int OfferId, string OfferName, double offerprice, string SecondLang, int PrinterNo, int QuickFind, int LabelPrinterNo, int KitchenScreenNo)
        {
            try
            {
                string offercode = DecodeOffer(OfferId, offerprice, OfferName);
                string[] td = offercode.Split('|');
                // An empty DecodeOffer result has no second field, so reading td[1] throws and is
                // logged before any row is added.
                offercode = td[0];
                string offerdetail = td[1];
                short voidfalg = 0;
                //display item and replace 
                DgvCart.Rows.Add(new object[] { "1", offercode, offerdetail, offerprice, "", "1", "9989", null, 3, OfferId, 0, SecondLang, PrinterNo, 0, 0, QuickFind, LabelPrinterNo, KitchenScreenNo, -1, 0, 0, 0, 0, 0, offerprice, offerprice, offerprice, 1, voidfalg });

                string itemname = OfferName.ToUpper();
                // e.g. an offer price of 12.5 shows as "PRICE = 12.50".
                string line2_text = "PRICE = " + offerprice.ToString("0.00");

                UpdateCustomerDisplay(itemname, 1, line2_text, 2);//offer
                // The old current row is deselected before the current cell moves to the new last
                // row, so only the offer row stays selected.
                DgvCart.CurrentRow.Selected = false;
                DgvCart.CurrentCell = DgvCart[0, DgvCart.Rows.Count - 1];
                DgvCart.CurrentRow.Selected = true;
                DgvCart.Update();
                // Sorting by SORT places the offer row among the others by its sort key; the index
                // below is read after the sort, from whichever row is current then.
                DgvCart.Sort(SORT, ListSortDirection.Ascending);
                DgvCart.Refresh();
                int curRowindex = DgvCart.CurrentRow.Index;
                UpdateScreenCustomerDisplay(curRowindex, 1, offerdetail, Convert.ToDecimal(offerprice));


            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ReplaceItemswithOffer");
            }
        }

        /// <summary>
        /// Returns early when the customer display is switched off for the current order type's
        /// setting; order types other than the four listed pass through without a check.
        /// </summary>
        private void UpdateCustomerDisplay(string ItemName, short ItemLineNo, string Line2Text, short PriceLineNo)
        {
            try
            {
                // Matching ignores case and outer spaces, e.g. " takeaway " matches TAKEAWAY; a
                // null order type throws, and the error is logged.
                switch (_selectedOrderType.ToUpper().Trim())
                {
                    case "DELIVERY":
                        if (!Settings.DelCustDisplay)
                        {
                            return;
                        }
                        break;
                    case "COLLECTION":
                        if (!Settings.ColCustDisplay)
                        {
                            return;
                        }
                        break;
                    case "TAKEAWAY":
                        if (!Settings.TakCustDisplay)
                        {
                            return;
                        }
                        break;
                    case "EATIN":
                        if (!Settings.EatInCustDisplay)
                        {
                            return;
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateCustomerDisplay");
            }
        }

        /// <summary>
        /// Builds two strings from each cart row whose DealId contains the offer number and joins
        /// them with '|': a coded string and multi-line text. Returns an empty string when
        /// ConnectToDataBase reports false or any step throws.
        /// </summary>
        private string DecodeOffer(int SpecialOfferNumber, double offerprice, string OfferName)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The code starts with "WW", the offer number, "A" and the current main menu
                    // number, e.g. offer 12 on menu 1 gives "WW12A1".
                    string offerdetail = "WW" + SpecialOfferNumber + "A" + MainMenuidnumber;
                    // Each row adds its own leading line break, so one blank line separates the
                    // offer name from the first item line.
                    string messageboxdetails = OfferName + Environment.NewLine;

                    for (int i = 0; i < DgvCart.Rows.Count; i++)
                    {
                        if (DgvCart.Rows[i].Cells["DealId"].Value.ToString().Split('|').Contains(SpecialOfferNumber.ToString()))
                        {
                            // Qty is parsed as a whole number and shown without decimals, e.g. "2x
                            // Cola"; a Qty that is not a whole number throws and the whole result
                            // becomes empty.
                            messageboxdetails += System.Environment.NewLine + Convert.ToInt32(DgvCart.Rows[i].Cells["Qty"].Value.ToString()).ToString("0") + "x " + DgvCart.Rows[i].Cells["Description"].Value.ToString();
                            // Each row adds fixed two-letter markers, each followed by a value,
                            // with Price written twice and the Order cell following a literal
                            // "OR0". Example: Qty 1, item 45, type 2, price 3.50, sort 5 and order
                            // 7 give "Q1QQ45QT2NP3.50OP3.50OO5OR07".
                            offerdetail += "Q" + DgvCart[0, i].Value.ToString()   //0 QTY	
                                       + "QQ" + DgvCart.Rows[i].Cells["ItemID"].Value.ToString() //1 Menu ID	
                                       + "QT" + DgvCart.Rows[i].Cells["ItemType"].Value.ToString() //2 Type Number	
                                       + "NP" + DgvCart.Rows[i].Cells["Price"].Value.ToString() //Item Net Price	
                                       + "OP" + DgvCart.Rows[i].Cells["Price"].Value.ToString() //Item Original Price	
                                       + "OO" + DgvCart.Rows[i].Cells["SORT"].Value.ToString() //11 Sort	
                                       + "OR" + "0"
                                       + DgvCart.Rows[i].Cells["Order"].Value.ToString();
                        }
                    }

                    // Callers split on '|', taking field 0 as the code and field 1 as the text.
                    return offerdetail + "|" + messageboxdetails;
                }
            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DecodeOffer in Main Form");
            }
            return "";
        }

        #endregion

        /// <summary>
        /// Load Category buttons on left
        /// </summary>
        private void LoadCategoryItems()
        {
            // Reset Panel before adding new buttons
            this.pnlCategories.Controls.Clear();

            // Clear Lists
            TYPEIDLIST1.Clear();
            // These lists are refilled below in step, one entry per button at the same index,
            // which CategoryButton_Click relies on.
            YESNODRESSING1.Clear();
            HALF_OPTION1.Clear();

            try
            {
                // Buttons start 3 pixels from the left and 2 from the top, and each later button
                // keeps a 3 pixel gap.
                int left = 3; // starting left position
                int top = 2; // starting top position
                int buttonCount = 0; // Counter for dynamic creation of buttons

                // SQL query to retrieve category menu items
                string query = @"
            SELECT 
                a.TYPENUMBER, a.TYPENAME, a.TYPECOLOUR, a.YESNODRESSING, a.INC_HALF_OPTION,
                a.TYPEBUTTONWIDTH, a.TYPEBUTTONHEIGHT, a.TYPEBUTTONCORNER, a.TYPEBUTTONCOLOR1, 
                a.TYPEBUTTONCOLOR2, a.TYPEBUTTONCOLOR3, a.BUTTONFONTSIZE, a.TYPESECONDLANG, 
                a.MMLABELPRINTER, a.KITCHEN_SCREEN, a.MMNUMBER, a.MMKITCHENPRINTER,
                a.KITCHEN_PRINTER_2, a.KITCHEN_PRINTER_3, a.KITCHEN_PRINTER_4, a.MMFOODDRINK 
            FROM 
                TBLMENUTYPE a 
            ORDER BY 
                a.MMNUMBER, a.TYPEORDER";

                // Create and fill a DataTable
                DataTable dataTable = DatabaseManager.ExecuteSelectStatement(query);

                // Starting at -1 makes the first row reset the layout unless its MMNUMBER is -1.
                int currentMenu = -1; // Track current menu number for layout reset
                // Counts the current button too, so a fresh column starts at 1.
                int buttonsPerColumn = 1; // Buttons placed in the current column

                // When the query returns no table, BtnArrayTypeName keeps its earlier value and no
                // buttons are added.
                if (dataTable != null)
                {
                    // Initialize array to hold category buttons
                    BtnArrayTypeName = new EasyPosButton[dataTable.Rows.Count];

                    // buttonCount advances once per row with no skips, so it always equals i and
                    // also serves as the button's index stored in the Tag.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        DataRow currentRow = dataTable.Rows[i];
                        EasyPosButton button = new EasyPosButton();
                        BtnArrayTypeName[buttonCount] = button;

                        // Set Button Dimensions and Properties
                        button.Width = !Convert.IsDBNull(currentRow["TYPEBUTTONWIDTH"]) && currentRow["TYPEBUTTONWIDTH"].ToString() != "0" && currentRow["TYPEBUTTONWIDTH"].ToString() != ""
                            ? Convert.ToInt32(currentRow["TYPEBUTTONWIDTH"])
                            : 120; // Default width if not specified

                        button.Height = !Convert.IsDBNull(currentRow["TYPEBUTTONHEIGHT"]) && currentRow["TYPEBUTTONHEIGHT"].ToString() != "0" && currentRow["TYPEBUTTONHEIGHT"].ToString() != ""
                            ? Convert.ToInt32(currentRow["TYPEBUTTONHEIGHT"])
                            : 45; // Default height if not specified

                        // A null, empty or "0" font size falls back to 12 points, the same test
                        // used for width and height.
                        button.Font = !Convert.IsDBNull(currentRow["BUTTONFONTSIZE"]) && currentRow["BUTTONFONTSIZE"].ToString() != "0" && currentRow["BUTTONFONTSIZE"].ToString() != ""
                            ? new Font("Arial", Convert.ToInt32(currentRow["BUTTONFONTSIZE"]))
                            : new Font("Arial", 12f); // Default font size if not specified

                        button.Name = currentRow["TYPENUMBER"].ToString(); // Use category number as button name
                        button.Text = currentRow["TYPENAME"].ToString(); // Set button label to category name
                        // TYPECOLOUR is parsed as an HTML colour such as "#FFFFFF" or a colour
                        // name; only DBNull falls back to white.
                        button.ForeColor = !Convert.IsDBNull(currentRow["TYPECOLOUR"])
                            ? ColorTranslator.FromHtml(currentRow["TYPECOLOUR"].ToString())
                            : Color.White; // Use color from database or default to white

                        // Set Button Background Gradient
                        Color[] iColor = new Color[3];

                        // All three gradient colours must be present and non-empty; if any one is
                        // missing, the fixed White, BurlyWood and Maroon set replaces all three.
                        if (!Convert.IsDBNull(currentRow["TYPEBUTTONCOLOR1"]) && currentRow["TYPEBUTTONCOLOR1"].ToString() != "" &&
                            !Convert.IsDBNull(currentRow["TYPEBUTTONCOLOR2"]) && currentRow["TYPEBUTTONCOLOR2"].ToString() != "" &&
                            !Convert.IsDBNull(currentRow["TYPEBUTTONCOLOR3"]) && currentRow["TYPEBUTTONCOLOR3"].ToString() != "")
                        {
                            iColor[0] = ColorTranslator.FromHtml(currentRow["TYPEBUTTONCOLOR1"].ToString());
                            iColor[1] = ColorTranslator.FromHtml(currentRow["TYPEBUTTONCOLOR2"].ToString());
                            iColor[2] = ColorTranslator.FromHtml(currentRow["TYPEBUTTONCOLOR3"].ToString());
                        }
                        else
                        {
                            iColor[0] = Color.White;
                            iColor[1] = Color.BurlyWood;
                            iColor[2] = Color.Maroon;
                        }

                        // The three colours sit at the start, middle and end of the fill.
                        float[] iPoint = { 0f, 0.5f, 1f }; // Positions for gradient blend
                        button.ColorFillBlend.iColor = iColor;
                        button.ColorFillBlend.iPoint = iPoint;

                        // Set Button Corners
                        MelroLor.SharedObjects.Controls.ExButton.CornersProperty property = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                        // One TYPEBUTTONCORNER value is used for all four corners; null or empty
                        // gives square corners.
                        property.All = !Convert.IsDBNull(currentRow["TYPEBUTTONCORNER"]) && currentRow["TYPEBUTTONCORNER"].ToString() != ""
                            ? Convert.ToInt32(currentRow["TYPEBUTTONCORNER"])
                            : 0; // Default no rounding if not specified

                        button.Corners = property;
                        button.TextShadowShow = false; // Disable text shading

                        // Store category number in AccessibleDescription for easy retrieval
                        button.AccessibleDescription = currentRow["TYPENUMBER"].ToString();

                        // Layout Calculations for buttons across columns
                        int maxButtonsInColumn = (int)Math.Floor((double)pnlMenu.Height / (button.Height + 3));

                        // Example: pnlMenu.Height 500 and buttons 45 high give floor(500 / 48) =
                        // 10 buttons per column, so the 11th moves to a new column 3 pixels right
                        // of the previous button. A panel shorter than one button gives 0, which
                        // sends every button after the first to a new column.
                        if (buttonsPerColumn >= maxButtonsInColumn && buttonCount > 0)
                        {
                            // Move to the next column if current column is full
                            left += BtnArrayTypeName[buttonCount - 1].Width + 3;
                            top = 2;
                            buttonsPerColumn = 1;
                        }
                        else if (buttonCount > 0)
                        {
                            // Continue in the same column
                            top += BtnArrayTypeName[buttonCount - 1].Height + 3;
                            buttonsPerColumn++;
                        }

                        // Reset layout if new menu number is detected
                        if (currentMenu != Convert.ToInt32(currentRow["MMNUMBER"]))
                        {
                            // Each menu number's categories start again at the top-left, so
                            // buttons for different menus share positions on the panel.
                            left = 3;
                            top = 2;
                            buttonsPerColumn = 1;
                        }
                        currentMenu = Convert.ToInt32(currentRow["MMNUMBER"]);

                        // Set Button Tag for Metadata
                        button.Tag = BuildCategoryButtonTag(currentRow, buttonCount);

                        // Add an additional tag to indicate Food or Drink
                        string FoodORDrinks = "Food";

                        // MMFOODDRINK of 1 marks a drinks category
                        if (!Convert.IsDBNull(currentRow["MMFOODDRINK"]) && Convert.ToInt32(currentRow["MMFOODDRINK"]) == 1)
                        {
                            FoodORDrinks = "Drinks";
                        }

                        // Append FoodORDrinks to the Tag property
                        button.Tag = button.Tag.ToString() + "|" + FoodORDrinks;


                        button.Left = left;
                        button.Top = top;

                        // Every button shares one click handler, which reads the button's Tag
                        // back.
                        button.Click += new EventHandler(this.CategoryButton_Click); // Attach click handler
                        pnlCategories.Controls.Add(button); // Add button to the category panel

                        // Add list values
                        // TYPEIDLIST contains Number
                            TYPEIDLIST1.Add(currentRow["TYPENUMBER"].ToString());

                        // YESNODRESSTING ontains if need ask for dressing
                            YESNODRESSING1.Add(currentRow["YESNODRESSING"].ToString());

                        // HALF_OPTION contains if need to ask for half half option
                            HALF_OPTION1.Add(currentRow["INC_HALF_OPTION"].ToString());

                        buttonCount++; // Increment counter

                    }
                }

                // Load menu items fro selected category
                if (BtnArrayTypeName != null)
                {
                    // Runs whenever BtnArrayTypeName is set, including an empty array when the
                    // query returns no rows.
                    LoadMenuItems();
                }
            }
            catch (Exception ex)
            {
                // Log error details
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadCategoryItems");
            }
        }

        // Helper method to encapsulate tag-building logic
        private string BuildCategoryButtonTag(DataRow dataRow, int buttonIndex)
        {
            // Eight fields in this order: label printer, kitchen screen, button index, menu
            // number, then four kitchen printers. A DBNull field becomes "0", or MainMenuidnumber
            // for the menu number. LoadCategoryItems then appends Food or Drinks as a ninth field.
            List<string> tagParts = new List<string>
            {
                !Convert.IsDBNull(dataRow["MMLABELPRINTER"]) ? dataRow["MMLABELPRINTER"].ToString() : "0",
                !Convert.IsDBNull(dataRow["KITCHEN_SCREEN"]) ? dataRow["KITCHEN_SCREEN"].ToString() : "0",
                buttonIndex.ToString(),
                !Convert.IsDBNull(dataRow["MMNUMBER"]) ? dataRow["MMNUMBER"].ToString() : MainMenuidnumber.ToString(),
                !Convert.IsDBNull(dataRow["MMKITCHENPRINTER"]) ? dataRow["MMKITCHENPRINTER"].ToString() : "0",
                !Convert.IsDBNull(dataRow["KITCHEN_PRINTER_2"]) ? dataRow["KITCHEN_PRINTER_2"].ToString() : "0",
                !Convert.IsDBNull(dataRow["KITCHEN_PRINTER_3"]) ? dataRow["KITCHEN_PRINTER_3"].ToString() : "0",
                !Convert.IsDBNull(dataRow["KITCHEN_PRINTER_4"]) ? dataRow["KITCHEN_PRINTER_4"].ToString() : "0"
            };

            // e.g. "0|2|5|1|3|0|0|0", which becomes "0|2|5|1|3|0|0|0|Drinks" once the food or
            // drink field is added.
            return string.Join("|", tagParts);
        }

        /// <summary>
        /// Ticks the clicked category, copies its Tag data into form fields and swaps the visible
        /// menu panel. MenuPanels is indexed by the button index from the Tag, so the panels must
        /// follow the order in which the buttons were created.
        /// </summary>
        private void CategoryButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clear the tick image of all category buttons
                foreach (EasyPosButton catButton in pnlCategories.Controls)
                {
                    // Every tick is cleared first so that only the clicked button shows one.
                    catButton.Image = null;
                }

                // The previous index is kept so that its panel can be hidden after the new one is
                // shown.
                int lastcatid = CategoryIndex;
                EasyPosButton ob = sender as EasyPosButton;
                if (ob != null)
                {
                    ob.Image = MelroLor.ExternalResources.BritImage.tick5small;
                    ob.BackgroundImageLayout = ImageLayout.None;
                    ob.ImageAlign = ContentAlignment.MiddleLeft;

                    Typeidnumber = ob.AccessibleDescription; // category number stored in AccessibleDescription
                    // Fields 0, 1, 2 and 4 to 8 are read; the menu number in field 3 is not used
                    // here.
                    string[] btntext = ob.Tag.ToString().Split('|');
                    CategoryLabelPrinterNo = Convert.ToInt32(btntext[0]);
                    CategoryKitchenScreenNo = Convert.ToInt32(btntext[1]);
                    CategoryIndex = Convert.ToInt32(btntext[2]);
                    CategoryPrinterNo1 = Convert.ToInt32(btntext[4]);
                    CategoryPrinterNo2 = Convert.ToInt32(btntext[5]);
                    CategoryPrinterNo3 = Convert.ToInt32(btntext[6]);
                    CategoryPrinterNo4 = Convert.ToInt32(btntext[7]);
                    // Field 8 holds the Food or Drinks marker added by LoadCategoryItems.
                    Food_Group_Name = btntext[8];

                    // The lists share indexes, so the category number's position in TYPEIDLIST1
                    // selects its dressing and half-option flags; if it is not found, the previous
                    // flags remain.
                    int d = TYPEIDLIST1.IndexOf(Typeidnumber);
                    if (d >= 0) // Found 
                    {
                        TypeItemYesNoDressing = YESNODRESSING1[d];
                        TypeItemHalfOption = HALF_OPTION1[d];
                    }

                    TypeName = ob.Text;
                }

                // If sender is not an EasyPosButton, CategoryIndex is unchanged and the current
                // panel is simply shown again.
                MenuPanels[CategoryIndex].Visible = true;
                MenuPanels[CategoryIndex].BringToFront();
                // Hiding happens only when the index changed, so clicking the current category
                // keeps its panel visible.
                if (lastcatid != CategoryIndex)
                {
                    MenuPanels[lastcatid].Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors, including an index outside MenuPanels, are logged and the click
                // otherwise has no further effect.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CategoryButton_Click");
            }
        }
    }
}
