/*
 * Prices a special offer from the rows of DgvCart, writes the finished deal into dataGridView1
 * when the dialog closes, and fills an offer slot from a list of swap dishes. SwapMenu_Load puts a
 * button in pnlMenu for each visible dish of SwapTypeidnumber that sits on an active menu listing
 * MainMenuId and has a single price at SwapSizeno and SwapModelno. Clicking a button runs
 * SwapOfferTypeItemDetailsClick, which prices the dish with the slot's own discount, adds a cart
 * row, and drops the slot's entries from the parallel load lists. PriceRefresh and results apply
 * the same TBLSPECIALOFFER pricing rules to cart columns 0, 3 and 7. Every method connects through
 * DatabaseManager first and logs exceptions through ErrorManager instead of rethrowing them.
 */
using EasyPosButtonLib;
using MelroLor.SharedObjects;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MelroLor.Offers
{
    public partial class Offerdetails : Form
    {
        /// <summary>
        /// Key of the offer row read from TBLSPECIALOFFER by both pricing methods; results also
        /// writes it after "WW" at the start of the encoded line.
        /// </summary>
        public int SpecialOfferNumber { get; set; }

        /// <summary>
        /// Written after "A" in both encoded strings and searched for as a number in each active
        /// menu's item list; SwapMenu_Load shows no buttons unless it is above zero.
        /// </summary>
        public int MainMenuId { get; set; }

        /// <summary>
        /// Sums the cart, reads the offer's rules, and shows the price in lblOfferPrice without
        /// touching either grid; results repeats this arithmetic when the dialog closes.
        /// </summary>
        private void PriceRefresh()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string priceText = "";
                    double offerAmountTotal = 0.0;
                    double itemTotal = 0.0;
                    double dealPrice = Convert.ToDouble(this.SpecialOfferprice);
                    int totalQuantity = 0;
                    // Starts at 1000 so the first row below it takes over. With an empty cart, or
                    // when every column 7 value is 1000 or more, 1000 stays and feeds the type 3
                    // discounts.
                    double cheapestOfferAmount = 1000.0;
                    // Column 0 is the quantity, column 3 the priced dish and column 7 the offer
                    // amount that SwapOfferTypeItemDetailsClick copies from SwapPrice. A null cell
                    // makes ToString throw, which leaves the label as it was.
                    for (int i = 0; i < this.DgvCart.Rows.Count; i++)
                    {
                        totalQuantity += Convert.ToInt32(this.DgvCart[0, i].Value.ToString());
                        offerAmountTotal += Convert.ToDouble(this.DgvCart[7, i].Value.ToString());
                        itemTotal += Convert.ToDouble(this.DgvCart[3, i].Value.ToString());
                        if (cheapestOfferAmount > Convert.ToDouble(this.DgvCart[7, i].Value.ToString()))
                        {
                            cheapestOfferAmount = Convert.ToDouble(this.DgvCart[7, i].Value.ToString());
                        }
                    }
                    // Reads the offer type, the discount type and the discount value for this
                    // offer.
                    NpgsqlDataReader offerReader = new NpgsqlCommand("SELECT a.SPECIALOFFERTYPE, a.SPECIALOFFERDISCOUNTTYPE, a.SPECIALOFFERDISCOUNTVALUE FROM TBLSPECIALOFFER AS a where a.SPECIALOFFERNUMBER=" + this.SpecialOfferNumber.ToString(), DatabaseManager.fbcon).ExecuteReader();
                    string offerType = "";
                    int discountType = 0;
                    double discountValue = 0.0;
                    // When the query returns several rows, the last one with a non-empty type
                    // wins. With no row, offerType stays empty and falls into the default
                    // deal-price branch below.
                    while (offerReader.Read())
                    {
                        string rowType = offerReader[0].ToString();
                        if (rowType != "")
                        {
                            offerType = rowType;
                            discountType = Convert.ToInt32(offerReader[1].ToString());
                            discountValue = Convert.ToDouble(offerReader[2].ToString());
                        }
                    }
                    offerReader.Close();
                    // Types other than 3 and 4 charge the deal price plus any amount by which the
                    // dishes exceed their offer amounts. For example, deal 10.00, items 12.50 and
                    // offer amounts 11.00 give 11.50.
                    if (offerType != "3")
                    {
                        // Type 4 charges the plain item total, whether or not it exceeds the offer
                        // amounts.
                        if (offerType != "4")
                        {
                            if (itemTotal <= offerAmountTotal)
                            {
                                priceText = dealPrice.ToString("0.00");
                            }
                            else
                            {
                                priceText = (dealPrice + (itemTotal - offerAmountTotal)).ToString("0.00");
                            }
                        }
                        else if (itemTotal <= offerAmountTotal)
                        {
                            priceText = itemTotal.ToString("0.00");
                        }
                        else
                        {
                            priceText = itemTotal.ToString("0.00");
                        }
                    }
                    else if (discountType == 0)
                    {
                        // Discount type 0 takes a percentage of the cheapest offer amount. A
                        // cheapest amount of 4.00 at 50 gives 2.00 off, so items of 12.00 cost
                        // 10.00.
                        double percentDiscount = cheapestOfferAmount * (discountValue / 100.0);
                        priceText = (itemTotal - percentDiscount).ToString("0.00");
                    }
                    else if (discountType == 1)
                    {
                        // Discount type 1 takes a fixed amount off the whole item total.
                        priceText = (itemTotal - discountValue).ToString("0.00");
                    }
                    else if (discountType == 2)
                    {
                        // Discount type 2 replaces the cheapest offer amount with the discount
                        // value. Items of 12.00, a cheapest amount of 4.00 and a value of 1.00
                        // give 9.00.
                        priceText = (itemTotal - cheapestOfferAmount + discountValue).ToString("0.00");
                    }
                    // A negative result, such as a fixed discount larger than the items, is shown
                    // as 0.00.
                    if (Convert.ToDouble(priceText) < 0.0)
                    {
                        priceText = "0.00";
                    }
                    this.lblOfferPrice.Text = priceText;
                }
            }
            catch (Exception ex)
            {
                // On any error, the label keeps whatever price it showed before.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Price Refresh in Offer Detail");
            }
        }

        /// <summary>
        /// Runs when the dialog result is known. On OK it turns the whole cart into one deal row in
        /// dataGridView1; on any other result it empties both grids.
        /// </summary>
        private void results(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The encoded line starts as "WW", then the offer number, then "A" and the
                    // main menu id. Offer 7 with menu 2 gives "WW7A2"; each cart row is appended
                    // to it in the loop.
                    string encodedLine = "WW" + this.SpecialOfferNumber.ToString() + "A" + this.MainMenuId.ToString();
                    string priceText = "";
                    string extraText = "";
                    double offerAmountTotal = 0.0;
                    double itemTotal = 0.0;
                    double vatTotal = 0.0;
                    double dealPrice = Convert.ToDouble(this.SpecialOfferprice);
                    if (this.DialogResult == DialogResult.OK)
                    {
                        // The receipt text starts with the offer name, and each cart row adds a
                        // line such as "2x " followed by the column 2 label.
                        string receiptText = this.lblOfferName.Text + Environment.NewLine;
                        int totalQuantity = 0;
                        double cheapestOfferAmount = 1000.0;
                        for (int i = 0; i < this.DgvCart.Rows.Count; i++)
                        {
                            totalQuantity += Convert.ToInt32(this.DgvCart[0, i].Value.ToString());
                            receiptText = string.Concat(new string[]
                            {
                                receiptText,
                                Environment.NewLine,
                                Convert.ToInt32(this.DgvCart[0, i].Value.ToString()).ToString("0"),
                                "x ",
                                this.DgvCart[2, i].Value?.ToString()
                            });
                            // Each row appends "Q" and the quantity, then "QQ" with the detail
                            // number (column 4), "QT" with column 6, "NP" with the dish price,
                            // "OP" with the offer amount, "OO" with the section order, and "OR"
                            // with the panel ids. The row's encoded item from column 1 comes last.
                            // Columns 7 and 9 use ToString without a null check, so an empty cell
                            // there aborts the method before any row is added.
                            encodedLine = string.Concat(new string[]
                            {
                                encodedLine,
                                "Q",
                                this.DgvCart[0, i].Value?.ToString(),
                                "QQ",
                                this.DgvCart[4, i].Value?.ToString(),
                                "QT",
                                this.DgvCart[6, i].Value?.ToString(),
                                "NP",
                                this.DgvCart[3, i].Value?.ToString(),
                                "OP",
                                this.DgvCart[7, i].Value.ToString(),
                                "OO",
                                this.DgvCart[9, i].Value.ToString(),
                                "OR",
                                this.DgvCart[8, i].Value?.ToString(),
                                this.DgvCart[1, i].Value?.ToString()
                            });
                            offerAmountTotal += Convert.ToDouble(this.DgvCart[7, i].Value.ToString());
                            itemTotal += Convert.ToDouble(this.DgvCart[3, i].Value.ToString());
                            // The VAT in column 10 is parsed inside its own try, so a bad VAT cell
                            // is only logged. That row's VAT is left out and the loop goes on.
                            try
                            {
                                vatTotal += Convert.ToDouble(this.DgvCart[10, i].Value.ToString());
                            }
                            catch (Exception ex)
                            {
                                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "results in Offer Detail / num3");
                            }
                            if (cheapestOfferAmount > Convert.ToDouble(this.DgvCart[7, i].Value.ToString()))
                            {
                                cheapestOfferAmount = Convert.ToDouble(this.DgvCart[7, i].Value.ToString());
                            }
                        }
                        string quantityText = totalQuantity.ToString();
                        // This is the same TBLSPECIALOFFER lookup as in PriceRefresh. The last
                        // non-empty row sets the type, discount type and value.
                        NpgsqlDataReader offerReader = new NpgsqlCommand("SELECT a.SPECIALOFFERTYPE,a.SPECIALOFFERDISCOUNTTYPE, a.SPECIALOFFERDISCOUNTVALUE FROM TBLSPECIALOFFER AS a where a.SPECIALOFFERNUMBER=" + this.SpecialOfferNumber.ToString(), DatabaseManager.fbcon).ExecuteReader();
                        string offerType = "";
                        int discountType = 0;
                        double discountValue = 0.0;
                        while (offerReader.Read())
                        {
                            string rowType = offerReader[0].ToString();
                            if (rowType != "")
                            {
                                offerType = rowType;
                                discountType = Convert.ToInt32(offerReader[1].ToString());
                                discountValue = Convert.ToDouble(offerReader[2].ToString());
                            }
                        }
                        offerReader.Close();

                        // The price branches match PriceRefresh. In addition, an "Extra Charge"
                        // line goes on the receipt whenever the dish prices exceed their offer
                        // amounts.
                        if (offerType != "3")
                        {
                            if (offerType != "4")
                            {
                                if (itemTotal <= offerAmountTotal)
                                {
                                    priceText = dealPrice.ToString("0.00");
                                }
                                else
                                {
                                    // The extra charge is the excess alone. With items of 12.50
                                    // and offer amounts of 11.00, the receipt shows 1.50 and the
                                    // price is the deal price plus 1.50.
                                    string extraCharge = (itemTotal - offerAmountTotal).ToString("0.00");
                                    priceText = (dealPrice + (itemTotal - offerAmountTotal)).ToString("0.00");
                                    receiptText = receiptText + Environment.NewLine + "Extra Charge " + extraCharge + Environment.NewLine;
                                }
                            }
                            else if (itemTotal <= offerAmountTotal)
                            {
                                priceText = itemTotal.ToString("0.00");
                            }
                            else
                            {
                                // Type 4 charges the item total but still records the excess on
                                // the receipt.
                                string extraCharge = (itemTotal - offerAmountTotal).ToString("0.00");
                                priceText = itemTotal.ToString("0.00");
                                receiptText = receiptText + Environment.NewLine + "Extra Charge " + extraCharge + Environment.NewLine;
                            }
                        }
                        else if (discountType == 0)
                        {
                            double percentDiscount = cheapestOfferAmount * (discountValue / 100.0);
                            // Here each type 3 branch clamps its own result to zero with Math.Max,
                            // where PriceRefresh clamps afterwards.
                            priceText = Math.Max(0.0, itemTotal - percentDiscount).ToString("0.00");
                        }
                        else if (discountType == 1)
                        {
                            priceText = Math.Max(0.0, itemTotal - discountValue).ToString("0.00");
                        }
                        else if (discountType == 2)
                        {
                            priceText = Math.Max(0.0, itemTotal - cheapestOfferAmount + discountValue).ToString("0.00");
                        }
                        // Adds the columns in this order: total quantity as text, encoded line,
                        // receipt, price, extra text and the summed VAT as a number.
                        this.dataGridView1.Rows.Add(new object[]
                        {
                            quantityText,
                            encodedLine,
                            receiptText,
                            priceText,
                            extraText,
                            vatTotal
                        });
                    }
                    else
                    {
                        // The cancel path empties both the cart and the result grid.
                        this.DgvCart.Rows.Clear();
                        this.dataGridView1.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "results in Offer Detail");
            }
        }

        /// <summary>
        /// Rebuilds the grid of swap dish buttons in pnlMenu for the current swap type, size and
        /// model.
        /// </summary>
        private void SwapMenu_Load()
        {
            // The panel is cleared outside the try, so it ends up empty even when the guard fails
            // or a query throws.
            this.pnlMenu.Controls.Clear();
            try
            {
                // Does nothing unless a swap type is set and MainMenuId is positive.
                if (DatabaseManager.ConnectToDataBase() && (this.SwapTypeidnumber != "" && MainMenuId > 0))
                {
                    // Menu numbers and item lists are kept in two lists filled in step. Skipping
                    // rows where either value is empty keeps their indexes matched.
                    NpgsqlDataReader activeMenuReader = new NpgsqlCommand("SELECT a.MMNUMBER, a.MMAMITEMS FROM TBLMAINMENUACTIVEMENU a ", DatabaseManager.fbcon).ExecuteReader();
                    List<string> activeMenuNumbers = new List<string>();
                    List<string> activeMenuItems = new List<string>();
                    while (activeMenuReader.Read())
                    {
                        string menuNumber = activeMenuReader[0].ToString();
                        string menuItems = activeMenuReader[1].ToString();
                        if (menuNumber != "" && menuItems != "")
                        {
                            activeMenuNumbers.Add(menuNumber);
                            activeMenuItems.Add(menuItems);
                        }
                    }
                    activeMenuReader.Close();
                    // A fresh array of 1000 slots: the swap categories leave one sized to their
                    // last category. At most 1000 buttons fit.
                    this.BtnArrayMenuItemName = new EasyPosButton[1000];
                    for (int i = 0; i < 1000; i++)
                    {
                        this.BtnArrayMenuItemName[i] = null;
                    }
                    DataTable swapDishes = new DataTable();
                    // Reads the visible dishes of the swap type, ordered by MENUORDER, so the
                    // buttons follow the menu order.
                    NpgsqlDataReader dishReader = new NpgsqlCommand("SELECT a.MENUNUMBER, a.NAME FROM TBLMENU AS a where a.HIDE=0 and a.TYPENUMBER=" + this.SwapTypeidnumber + " order by a.MENUORDER", DatabaseManager.fbcon).ExecuteReader();
                    swapDishes.Load(dishReader);
                    dishReader.Close();
                    int buttonLeft = 1;
                    int buttonTop = 1;
                    if (swapDishes.Rows.Count > 0)
                    {
                        // j counts only the buttons actually placed, separately from k. It names
                        // the buttons and drives the layout, so skipped dishes leave no gaps.
                        int j = 0;
                        for (int k = 0; k < swapDishes.Rows.Count; k++)
                        {
                            // A menu number listed twice uses the first entry's items. The main
                            // menu id is looked for as a whole number in the stored item list.
                            if (activeMenuNumbers.Contains(swapDishes.Rows[k][0].ToString()) && MelroLor.SharedObjects.Helpers.HelperFunctions.ContainsNumber(activeMenuItems[activeMenuNumbers.IndexOf(swapDishes.Rows[k][0].ToString())], MainMenuId.ToString()))
                            {
                                // Reads every price row for the dish, so the test below can tell a
                                // dish with one price from a dish with several.
                                NpgsqlDataReader priceReader = new NpgsqlCommand("SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + swapDishes.Rows[k][0].ToString(), DatabaseManager.fbcon).ExecuteReader();
                                DataTable dishPrices = new DataTable();
                                dishPrices.Load(priceReader);
                                priceReader.Close();
                                // A dish is offered only if it has exactly one price and that
                                // price's size and model equal SwapSizeno and SwapModelno. A dish
                                // with several prices is skipped even when one of them matches.
                                if (dishPrices.Rows.Count == 1 && dishPrices.Rows[0][1].ToString() == this.SwapSizeno && dishPrices.Rows[0][2].ToString() == this.SwapModelno)
                                {
                                    string dishName = swapDishes.Rows[k][1].ToString();
                                    this.BtnArrayMenuItemName[j] = new EasyPosButton();
                                    this.BtnArrayMenuItemName[j].Name = "Panel2button" + j.ToString();
                                    this.BtnArrayMenuItemName[j].Width = 165;
                                    this.BtnArrayMenuItemName[j].Height = 40;
                                    // The menu number travels in AccessibleDescription, and the
                                    // click handler reads it back from there.
                                    this.BtnArrayMenuItemName[j].AccessibleDescription = swapDishes.Rows[k][0].ToString();
                                    // Buttons sit two to a row, 165 wide and 41 apart vertically.
                                    // j=0 goes to (1,1), j=1 to (166,1) and j=2 wraps to (1,42).
                                    if (j % 2 == 0 && j != 0)
                                    {
                                        buttonLeft = 1;
                                        buttonTop += 41;
                                    }
                                    this.pnlMenu.Controls.Add(this.BtnArrayMenuItemName[j]);
                                    this.BtnArrayMenuItemName[j].Text = dishName;
                                    this.BtnArrayMenuItemName[j].Left = buttonLeft;
                                    this.BtnArrayMenuItemName[j].Top = buttonTop;
                                    buttonLeft += this.BtnArrayMenuItemName[j].Width;
                                    this.BtnArrayMenuItemName[j].Click += this.SwapOfferTypeItemDetailsClick;
                                    j++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }

        /// <summary>
        /// Fills the slot named in label1 with the clicked dish. The dish is priced with the slot's
        /// discount, the cart gains a row, and the slot and every slot sharing its panel leave the
        /// load lists.
        /// </summary>
        private void SwapOfferTypeItemDetailsClick(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    Button button = (Button)sender;
                    // label1 holds the slot's detail number. It keys the TBLSPOFFERDETAILS query
                    // and is also looked up in loadids further down.
                    string detailNumber = this.label1.Text;
                    string menuNumber = button.AccessibleDescription;
                    string dishName = button.Text;
                    string dressingFlag = "0";
                    // Only the first returned row is used. If the slot has no row, Rows[0] throws
                    // and the click is logged without changing anything.
                    NpgsqlDataReader slotReader = new NpgsqlCommand("SELECT a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS, a.DISACOUNT, a.TYPE, a.DISACOUNTTYPE FROM TBLSPOFFERDETAILS AS a where a.SPDTLSNUMBER=" + detailNumber, DatabaseManager.fbcon).ExecuteReader();
                    DataTable slotDetails = new DataTable();
                    slotDetails.Load(slotReader);
                    slotReader.Close();
                    string priceSql;
                    // A size or model of "-1" on the slot means any value, so the price query
                    // filters only on the columns that are set. Column 2 is the size and column 3
                    // the model.
                    if (slotDetails.Rows[0][2].ToString() == "-1" && slotDetails.Rows[0][3].ToString() == "-1")
                    {
                        priceSql = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + menuNumber;
                    }
                    else if (slotDetails.Rows[0][2].ToString() == "-1")
                    {
                        priceSql = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + menuNumber + " and a.MODELNUMBER=" + slotDetails.Rows[0][3].ToString();
                    }
                    else if (slotDetails.Rows[0][3].ToString() == "-1")
                    {
                        priceSql = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + menuNumber + " and a.SIZENUMBER=" + slotDetails.Rows[0][2].ToString();
                    }
                    else
                    {
                        priceSql = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + menuNumber + " and a.SIZENUMBER=" + slotDetails.Rows[0][2].ToString() + " and a.MODELNUMBER=" + slotDetails.Rows[0][3].ToString();
                    }
                    NpgsqlDataReader priceReader = new NpgsqlCommand(priceSql, DatabaseManager.fbcon).ExecuteReader();
                    DataTable dishPrices = new DataTable();
                    dishPrices.Load(priceReader);
                    priceReader.Close();
                    // The dressing flag comes from the menu type in slot column 7. It stays "0"
                    // when the type has no row or an empty value.
                    NpgsqlDataReader typeReader = new NpgsqlCommand("SELECT a.YESNODRESSING, a.INC_HALF_OPTION FROM TBLMENUTYPE AS a where a.TYPENUMBER=" + slotDetails.Rows[0][7].ToString(), DatabaseManager.fbcon).ExecuteReader();
                    while (typeReader.Read())
                    {
                        string yesNoDressing = typeReader[0].ToString();
                        if (yesNoDressing != "")
                        {
                            dressingFlag = yesNoDressing;
                        }
                    }
                    typeReader.Close();
                    // The cart changes only when exactly one price matches. Otherwise the click
                    // does nothing and the buttons stay in place.
                    if (dishPrices.Rows.Count == 1)
                    {
                        NpgsqlDataReader sizeReader = new NpgsqlCommand("SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" + dishPrices.Rows[0][1].ToString(), DatabaseManager.fbcon).ExecuteReader();
                        // Stays "None" when the size number has no named row; the model name below
                        // works the same way.
                        string sizeName = "None";
                        while (sizeReader.Read())
                        {
                            if (sizeReader[0].ToString() != "")
                            {
                                sizeName = sizeReader[0].ToString();
                            }
                        }
                        sizeReader.Close();
                        NpgsqlDataReader modelReader = new NpgsqlCommand("SELECT a.MODELNAME FROM TBLMODEL AS a where a.MODELNUMBER=" + dishPrices.Rows[0][2].ToString(), DatabaseManager.fbcon).ExecuteReader();
                        string modelName = "None";
                        while (modelReader.Read())
                        {
                            if (modelReader[0].ToString() != "")
                            {
                                modelName = modelReader[0].ToString();
                            }
                        }
                        modelReader.Close();
                        string itemLabel;
                        // Builds the cart label. Known sizes and models give "Name (Size/Model) ",
                        // and a name with neither gives just "Name ".
                        if ((sizeName == "None" && modelName == "None") || (sizeName == "" && modelName == ""))
                        {
                            itemLabel = dishName + " ";
                        }
                        else if (sizeName == "None")
                        {
                            itemLabel = dishName + " (" + modelName + ") ";
                        }
                        else if (modelName == "None")
                        {
                            itemLabel = dishName + " (" + sizeName + ") ";
                        }
                        else
                        {
                            itemLabel = string.Concat(new string[]
                            {
                                dishName,
                                " (",
                                sizeName,
                                "/",
                                modelName,
                                ") "
                            });
                        }
                        // Packs size, model, main menu id, dressing flag and menu number into one
                        // code. Size 2, model 5, menu id 1, flag 1 and dish 40 give
                        // "S2M5A1D1H0I40TSPN".
                        string encodedItem = string.Concat(new string[]
                        {
                            "S",
                            dishPrices.Rows[0][1].ToString(),
                            "M",
                            dishPrices.Rows[0][2].ToString(),
                            "A",
                            this.MainMenuId.ToString(),
                            "D",
                            dressingFlag,
                            "H0I",
                            menuNumber,
                            "TSPN"
                        });
                        string priceText = dishPrices.Rows[0][3].ToString();
                        double dishPrice = Convert.ToDouble(priceText);
                        // Slot column 8 picks the discount and column 6 holds its value. Type "0"
                        // takes a percentage off, so 8.00 at 25 becomes 6.00. Type "1" takes a
                        // fixed amount off, so 8.00 less 1.50 becomes 6.50. Any other type sets
                        // the price to the value.
                        if (slotDetails.Rows[0][8].ToString() == "0")
                        {
                            if (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) > 0.0)
                            {
                                dishPrice -= dishPrice * (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) / 100.0);
                                itemLabel = itemLabel + " " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + "% Discount ";
                            }
                        }
                        else if (slotDetails.Rows[0][8].ToString() == "1")
                        {
                            if (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) > 0.0)
                            {
                                dishPrice -= Convert.ToDouble(slotDetails.Rows[0][6].ToString());
                                itemLabel = itemLabel + " " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + " Discount";
                            }
                        }
                        else
                        {
                            dishPrice = Convert.ToDouble(slotDetails.Rows[0][6].ToString());
                            itemLabel = itemLabel + " for " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + " ";
                        }
                        priceText = dishPrice.ToString("0.00");
                        // SwapPrice becomes the row's offer amount in column 7, which both pricing
                        // methods sum and compare with the dish prices.
                        string swapPriceText = this.SwapPrice.ToString("0.00");
                        // Finds the slot's position in the parallel load lists. If the slot is
                        // missing, the index is -1, the next line throws and no row is added.
                        int index = this.loadids.IndexOf(this.label1.Text);
                        string quantity = this.loadquantity[index];
                        string panelIds = this.loadpanels[index] + "AQ" + this.loadids[index];
                        NpgsqlDataReader sectionReader = new NpgsqlCommand("SELECT b.SECTION_ORDER FROM TBLMENU a,REPORT_SECTIONS b where a.MMREPORTSECTION=b.SECTION_ID and a.MENUNUMBER=" + menuNumber, DatabaseManager.fbcon).ExecuteReader();
                        // Defaults to 9999 so that dishes without a report section sort after the
                        // rest.
                        string sectionOrder = "9999";
                        while (sectionReader.Read())
                        {
                            if (sectionReader[0].ToString() != "")
                            {
                                sectionOrder = sectionReader[0].ToString();
                                break;
                            }
                        }
                        sectionReader.Close();
                        // Row columns are quantity, encoded item, label, price, detail number,
                        // label2, "1", offer amount, panel ids, section order and a VAT of 0.
                        // results reads them back in this layout.
                        this.DgvCart.Rows.Add(new object[]
                        {
                            quantity,
                            encodedItem,
                            itemLabel,
                            priceText,
                            detailNumber,
                            this.label2.Text,
                            "1",
                            swapPriceText,
                            panelIds,
                            sectionOrder,
                            0
                        });
                        // Removes the slot from all six lists at the same index so they stay
                        // aligned. loadpanels is read before its own removal because the next loop
                        // needs that panel.
                        this.loadTotalFreeDressings.RemoveAt(index);
                        this.loadids.RemoveAt(index);
                        this.loadnames.RemoveAt(index);
                        this.loadstate.RemoveAt(index);
                        this.loadquantity.RemoveAt(index);
                        string slotPanel = this.loadpanels[index];
                        this.loadpanels.RemoveAt(index);
                        int count = this.loadpanels.Count;
                        // Removes every other slot on the same panel and appends its id to
                        // panelIds. The i-- re-checks the entry that shifts into the freed index,
                        // and count is refreshed to match the shorter list.
                        for (int i = 0; i < count; i++)
                        {
                            if (this.loadpanels[i] == slotPanel)
                            {
                                panelIds = panelIds + "AQ" + this.loadids[i];
                                this.loadids.RemoveAt(i);
                                this.loadTotalFreeDressings.RemoveAt(i);
                                this.loadnames.RemoveAt(i);
                                this.loadstate.RemoveAt(i);
                                this.loadquantity.RemoveAt(i);
                                this.loadpanels.RemoveAt(i);
                                i--;
                                count = this.loadpanels.Count;
                            }
                        }
                        // The new row is still last because the sort comes afterwards, so the
                        // complete panel id string is written into its column 8.
                        int lastRow = this.DgvCart.Rows.Count - 1;
                        this.DgvCart[8, lastRow].Value = panelIds;
                        this.DgvCart.CurrentRow.Selected = false;
                        this.DgvCart.CurrentCell = this.DgvCart[0, (this.DgvCart.Rows.Count - 1)];
                        this.DgvCart.CurrentRow.Selected = true;
                        this.DgvCart.Update();
                        // Sorts the cart by the SORT column and refreshes it, then clears the swap
                        // buttons so the next choice needs a fresh SwapMenu_Load.
                        this.DgvCart.Sort(this.SORT, ListSortDirection.Ascending);
                        this.DgvCart.Refresh();
                        this.Offerdetails_Refresh();
                        this.pnlMenu.Controls.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing slot row or a bad number, leaves the cart and
                // load lists as they were up to the failing step.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Swap Offer");
            }
        }
    }
}
