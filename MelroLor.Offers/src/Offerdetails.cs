/*
 * Handles the offer-building screen of a point-of-sale form. Offer-detail buttons carry an offer
 * detail number in AccessibleDescription. Clicking one adds a priced line to DgvCart directly when
 * the detail resolves to a single price and the menu has no toppings. Otherwise the line goes
 * through a SpecialOfferdressing dialog. Parallel lists (loadids, loadquantity, loadpanels,
 * loadnames, loadstate, loadTotalFreeDressings) track pending offer entries, and a click consumes
 * the clicked entry together with every other entry sharing its panel, recording their ids in the
 * cart row's panel column. The other handlers move the cart selection, toggle swap mode, cut items
 * and close with OK, while LoadOfferDetails and GetSpecialOfferDetail read the offer from
 * PostgreSQL over the shared DatabaseManager.fbcon connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;
using EasyPosButtonLib;

namespace MelroLor.Offers
{
    public partial class Offerdetails : Form
    {
        /// <summary>
        /// Adds one offer detail to the cart when its button is clicked. The button's
        /// AccessibleDescription holds the offer detail number, its Text the menu name, and its Tag
        /// a value copied into cart column 6. Any exception is written to the error log and not
        /// rethrown, so a failure partway leaves earlier steps in place.
        /// </summary>
        public void OfferDetailsClick(object sender, EventArgs e)
        {
            try
            {
                // Runs before the database check, so panels tied to this detail through an OrRef
                // are removed even when the connection then fails.
                CheckForOrStatus(((Control)sender).AccessibleDescription);

                // On a failed connection the handler returns with nothing added and pnlMenu left
                // as it was.
                if (!DatabaseManager.ConnectToDataBase())
                    return;
                // The menu panel is emptied before any query, so it stays empty if a later step
                // throws.
                pnlMenu.Controls.Clear();
                EasyPosButton k = (EasyPosButton)sender;
                string id = (k).AccessibleDescription;
                string menuname = (k).Text;
                string modifier = "0";
                string incHalfOption = "0";

                // Columns of dt row 0 are used below by index: 1 menu number, 2 size number, 3
                // model number, 4 free dressing count, 5 or status, 6 discount value, 7 type
                // number, 8 discount type. Only row 0 is read, so an unknown detail number makes
                // dt.Rows[0] throw into the catch.
                NpgsqlCommand offerCommand = new NpgsqlCommand(
                        "SELECT a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS, a.DISACOUNT, a.TYPE, a.DISACOUNTTYPE FROM TBLSPOFFERDETAILS AS a where a.SPDTLSNUMBER=@spdtlsnumber",
                        DatabaseManager.fbcon);
                offerCommand.Parameters.AddWithValue("spdtlsnumber", Convert.ToInt32(id));
                NpgsqlDataReader offerReader = offerCommand.ExecuteReader();
                var dt = new DataTable();
                dt.Load(offerReader);
                offerReader.Close();

                string sql;
                Int16 orstatus = Convert.ToInt16(dt.Rows[0][5].ToString());

                int style = 0;
                if (orstatus == 1)
                {
                    style = Convert.ToInt32(id) - 1;
                }

                // A size or model number of "-1" leaves that column unfiltered, giving four query
                // shapes; for example, size 2 with model -1 selects every price row of the menu in
                // size 2, in any model.
                if (dt.Rows[0][2].ToString() == "-1")
                {
                    if (dt.Rows[0][3].ToString() == "-1")
                        sql =
                        "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=@menunumber";
                    else
                        sql =
                            "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=@menunumber and a.MODELNUMBER=@modelnumber";
                }
                else
                {
                    if (dt.Rows[0][3].ToString() == "-1")
                        sql =
                        "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=@menunumber and a.SIZENUMBER=@sizenumber";
                    else
                        sql =
                            "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=@menunumber and a.SIZENUMBER=@sizenumber and a.MODELNUMBER=@modelnumber";
                }

                NpgsqlCommand priceCommand = new NpgsqlCommand(sql, DatabaseManager.fbcon);
                priceCommand.Parameters.AddWithValue("menunumber", dt.Rows[0][1]);
                // Parameters are added only when the chosen SQL names them, matching the four
                // query shapes above.
                if (sql.Contains("@sizenumber"))
                    priceCommand.Parameters.AddWithValue("sizenumber", dt.Rows[0][2]);
                if (sql.Contains("@modelnumber"))
                    priceCommand.Parameters.AddWithValue("modelnumber", dt.Rows[0][3]);
                NpgsqlDataReader priceReader = priceCommand.ExecuteReader();
                var itemPrices = new DataTable();
                itemPrices.Load(priceReader);
                priceReader.Close();

                // SimpleMenu turns true as soon as any topping row for the menu has a non-empty
                // MATITEMS. A true value sends the click to the dialog path even when there is a
                // single price.
                NpgsqlCommand toppingCommand = new NpgsqlCommand(
                        "SELECT a.MATITEMS FROM TBLMENUACTIVETOPPING AS a where a.MENUNUMBER=@menunumber", DatabaseManager.fbcon);
                toppingCommand.Parameters.AddWithValue("menunumber", dt.Rows[0][1]);
                NpgsqlDataReader toppingReader = toppingCommand.ExecuteReader();
                bool SimpleMenu = false;
                while (toppingReader.Read())
                {
                    if (toppingReader[0].ToString() == "")
                    {
                        continue;
                    }

                    SimpleMenu = true;
                }

                toppingReader.Close();

                // The menu type supplies modifier (YESNODRESSING) and incHalfOption. Both are
                // passed to the dialog, and modifier is also embedded in the direct-path item
                // code.
                NpgsqlCommand typeCommand = new NpgsqlCommand(
                        "SELECT a.YESNODRESSING, a.INC_HALF_OPTION FROM TBLMENUTYPE AS a where a.TYPENUMBER=@typenumber",
                        DatabaseManager.fbcon);
                typeCommand.Parameters.AddWithValue("typenumber", dt.Rows[0][7]);
                NpgsqlDataReader typeReader = typeCommand.ExecuteReader();
                // The last row with a non-empty YESNODRESSING sets both modifier and incHalfOption; with no
                // such row both stay "0".
                while (typeReader.Read())
                {
                    string yesNoDressing = typeReader[0].ToString();
                    if (yesNoDressing == "")
                    {
                        continue;
                    }

                    modifier = yesNoDressing;
                    incHalfOption = typeReader[1].ToString();
                }

                typeReader.Close();

                // Direct path: exactly one price row and no toppings, so size, model and price are
                // fully determined without asking the user. Zero rows or two or more rows go to
                // the dialog path instead.
                if (itemPrices.Rows.Count == 1 && !SimpleMenu)
                {
                    int tag = Convert.ToInt32((k).Tag);
                    NpgsqlCommand sizeCommand = new NpgsqlCommand(
                        "SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=@sizenumber",
                        DatabaseManager.fbcon);
                    sizeCommand.Parameters.AddWithValue("sizenumber", itemPrices.Rows[0][1]);
                    NpgsqlDataReader sizeReader = sizeCommand.ExecuteReader();
                    // "None" is kept when the size has no row or only empty names; otherwise the
                    // last non-empty name read wins.
                    string sizename = "None";
                    while (sizeReader.Read())
                    {
                        if (sizeReader[0].ToString() != "")
                        {
                            sizename = sizeReader[0].ToString();
                        }
                    }

                    sizeReader.Close();

                    NpgsqlCommand modelCommand = new NpgsqlCommand(
                        "SELECT a.MODELNAME FROM TBLMODEL AS a where a.MODELNUMBER=@modelnumber",
                        DatabaseManager.fbcon);
                    modelCommand.Parameters.AddWithValue("modelnumber", itemPrices.Rows[0][2]);
                    NpgsqlDataReader modelReader = modelCommand.ExecuteReader();
                    // The model name follows the same rule as the size name: it stays "None"
                    // unless a non-empty name is read.
                    string modelname = "None";
                    while (modelReader.Read())
                    {
                        if (modelReader[0].ToString() != "")
                        {
                            modelname = modelReader[0].ToString();
                        }
                    }

                    modelReader.Close();
                    bool sizeUnnamed;
                    // sizeAndModelUnnamed ends true only when both the size and model names are "None" or "0".
                    switch (sizename)
                    {
                        case "None":
                        case "0":
                            sizeUnnamed = true;
                            break;
                        default:
                            sizeUnnamed = false;
                            break;
                    }

                    var sizeAndModelUnnamed = sizeUnnamed;
                    if (sizeAndModelUnnamed)
                    {
                        switch (modelname)
                        {
                            case "None":
                            case "0":
                                break;
                            default:
                                sizeAndModelUnnamed = false;
                                break;
                        }
                    }

                    // Swap mode is marked by btnSwapItems having an image. When sizes and models
                    // are unnamed in swap mode, the single price row is handed to SwapMenu_Load
                    // through the Swap fields and label1/label2 instead of being added to the
                    // cart.
                    if (sizeAndModelUnnamed == true && this.btnSwapItems.Image != null)
                    {
                        this.SwapSizeno = itemPrices.Rows[0][1].ToString();
                        this.SwapTypeidnumber = dt.Rows[0][7].ToString();
                        this.SwapModelno = itemPrices.Rows[0][2].ToString();
                        label1.Text = ((Control)k).AccessibleDescription;
                        label2.Text = ((Control)k).Text;
                        this.SwapPrice = Convert.ToDouble(itemPrices.Rows[0][3].ToString());
                        this.SwapMenu_Load();
                    }
                    else
                    {
                        // Name shapes, traced with menu "Pizza": size "None" and model "None" give
                        // "Pizza "; size "Large" and model "None" give "Pizza (Large) "; size
                        // "Large" and model "Thin" give "Pizza (Large/Thin) ". Sizes or models
                        // named "0" produce "(0)" or "(0/0)", which are stripped later.
                        string name;
                        switch (sizename)
                        {
                            case "None":
                                switch (modelname)
                                {
                                    case "None":
                                        name = menuname + " ";
                                        break;
                                    default:
                                        name = menuname + @" (" + modelname + @") ";
                                        break;
                                }

                                break;
                            case "":
                                switch (modelname)
                                {
                                    case "":
                                        name = menuname + " ";
                                        break;
                                    default:
                                        if (modelname == "None")
                                        {
                                            name = menuname + @" (" + sizename + @") ";
                                        }
                                        else
                                        {
                                            name = menuname + @" (" + sizename + @"/" + modelname + @") ";
                                        }

                                        break;
                                }

                                break;
                            default:
                                if (modelname == "None")
                                {
                                    name = menuname + @" (" + sizename + @") ";
                                }
                                else
                                {
                                    name = menuname + @" (" + sizename + @"/" + modelname + @") ";
                                }

                                break;
                        }

                        // Item code layout is
                        // S<size>M<model>A<MainMenuId>D<modifier>H0I<menu>TSPN. For example, size
                        // 2, model 3, main menu 5, modifier 1 and menu 17 give
                        // "S2M3A5D1H0I17TSPN". The dialog path parses the same S, M and A markers
                        // back out of its result code.
                        string itemnumber = "S" + itemPrices.Rows[0][1]
                                                + "M" + itemPrices.Rows[0][2] + "A" + MainMenuId + "D" +
                                                modifier + "H0I" +
                                                dt.Rows[0][1].ToString() + "TSPN";

                        string price = itemPrices.Rows[0][3].ToString();
                        var priceDouble = Convert.ToDouble(price);
                        // Discount type "0" is a percentage, "1" a fixed amount, and anything else
                        // a fixed offer price. With price 10.00 and discount 2: type 0 gives 9.80
                        // and " 2.00% Discount "; type 1 gives 8.00 and " 2.00 Discount"; other
                        // types give 2.00 and " for 2.00 ". The first two apply only to a positive
                        // value, while the offer price replaces the price even when it is zero.
                        switch (dt.Rows[0][8].ToString())
                        {
                            case "0":
                                if (Convert.ToDouble(dt.Rows[0][6].ToString()) > 0)
                                {
                                    priceDouble = priceDouble -
                                              (priceDouble * (Convert.ToDouble(dt.Rows[0][6].ToString()) / 100));
                                    name = name + " " + Convert.ToDouble(dt.Rows[0][6].ToString()).ToString("0.00") +
                                       "% Discount ";
                                }

                                break;
                            case "1":
                                if (Convert.ToDouble(dt.Rows[0][6].ToString()) > 0)
                                {
                                    priceDouble = priceDouble - Convert.ToDouble(dt.Rows[0][6].ToString());
                                    name = name + " " + Convert.ToDouble(dt.Rows[0][6].ToString()).ToString("0.00") +
                                           " Discount";
                                }

                                break;
                            default:
                                priceDouble = Convert.ToDouble(dt.Rows[0][6].ToString());
                                name = name + " for " + Convert.ToDouble(dt.Rows[0][6].ToString()).ToString("0.00") + " ";
                                break;
                        }

                        // The price becomes text with two decimals; this string feeds the VAT
                        // lookup and both price columns.
                        price = priceDouble.ToString("0.00");
                        // The clicked detail must be in loadids, since IndexOf returns -1
                        // otherwise and the indexed reads below throw into the catch. panels
                        // starts as the entry's panel key, then "AQ", then its id; for example,
                        // key "p" and id "12" give "pAQ12".
                        int indexOfid = loadids.IndexOf((k).AccessibleDescription);
                        string amt = loadquantity[indexOfid];
                        string panels = loadpanels[indexOfid] + "AQ" + loadids[indexOfid];
                        //Get the section order
                        NpgsqlCommand sectionCommand = new NpgsqlCommand(
                            "SELECT b.SECTION_ORDER FROM TBLMENU a,REPORT_SECTIONS b where a.MMREPORTSECTION=b.SECTION_ID and a.MENUNUMBER=@menunumber",
                            DatabaseManager.fbcon);
                        sectionCommand.Parameters.AddWithValue("menunumber", dt.Rows[0][1]);
                        NpgsqlDataReader sectionOrderReader = sectionCommand.ExecuteReader();
                        // "9999" is the section order used when the menu has no report section row
                        // or only empty values; otherwise the first non-empty value is taken.
                        string reportorder = "9999";
                        while (sectionOrderReader.Read())
                        {
                            if (sectionOrderReader[0].ToString() == "")
                            {
                                continue;
                            }

                            reportorder = sectionOrderReader[0].ToString();
                            break;
                        }


                        sectionOrderReader.Close();
                        // Removes the placeholders left by sizes or models named "0".
                        name = name.Replace("(0/0)", "");
                        name = name.Replace("(0)", "");
                        double VatAmount1 = GetVatAmount(Convert.ToInt32(dt.Rows[0][1]), price);
                        // Cart columns in order: quantity, item code, display name, price, offer
                        // detail id, menu name, tag, price again, panels, section order, VAT.
                        // Column 8 is overwritten once the panel group has been fully collected.
                        DgvCart.Rows.Add(amt, itemnumber, name, price, id, menuname, tag.ToString(), price, panels,
                            reportorder, VatAmount1);
                        // The load lists are parallel, so the same index is removed from all six.
                        // The panel key is read just before its own removal, while indexOfid still
                        // points at it.
                        loadTotalFreeDressings.RemoveAt(indexOfid);
                        loadids.RemoveAt(indexOfid);
                        loadnames.RemoveAt(indexOfid);
                        loadstate.RemoveAt(indexOfid);
                        loadquantity.RemoveAt(indexOfid);
                        string findpanelwithone = loadpanels[indexOfid];
                        loadpanels.RemoveAt(indexOfid);
                        int loadpanelscount = loadpanels.Count;
                        // Every remaining entry in the same panel is consumed along with this one:
                        // its id is appended to panels after "AQ" and it is removed from all six
                        // lists. j-- and the refreshed count recheck the index the removal shifted
                        // into, so adjacent matches at 0 and 1 are both caught.
                        for (int j = 0; j < loadpanelscount; j++)
                        {
                            if (loadpanels[j] != findpanelwithone)
                            {
                                continue;
                            }

                            panels = panels + "AQ" + loadids[j];
                            loadids.RemoveAt(j);
                            loadTotalFreeDressings.RemoveAt(j);
                            loadnames.RemoveAt(j);
                            loadstate.RemoveAt(j);
                            loadquantity.RemoveAt(j);
                            loadpanels.RemoveAt(j);
                            j--;
                            loadpanelscount = loadpanels.Count;
                        }


                        // lastRow is read before the sort below reorders rows, and its panels cell
                        // receives the fully grown string.
                        int lastRow = DgvCart.Rows.Count - 1;

                        DgvCart[8, lastRow].Value = panels;

                        DgvCart.Update();
                        // The selection moves to the new row; after that the grid is sorted by the
                        // SORT column and the offer view is refreshed.
                        if (DgvCart.CurrentRow != null)
                        {
                            DgvCart.CurrentRow.Selected = false;
                            DgvCart.CurrentCell = DgvCart[0, DgvCart.Rows.Count - 1];
                            DgvCart.CurrentRow.Selected = true;
                        }

                        DgvCart.Sort(this.SORT, ListSortDirection.Ascending);
                        DgvCart.Refresh();

                        Offerdetails_Refresh();
                    }
                }
                else
                {
                    // offerMenuDressingCount stays 0 unless the offer's own menu is among the visible menus of its
                    // type.
                    int offerMenuDressingCount = 0;
                    // The three lists are index-aligned, one entry per visible menu of the offer's
                    // type: menu number, menu name and dressing count.
                    var freedressinglist = new List<string>();
                    var modifierlabl = new List<string>();
                    var modifiertype = new List<int>();

                    NpgsqlDataReader mainMenuItemsReader = new NpgsqlCommand(
                        "SELECT a.MMNUMBER, a.MMAMITEMS FROM TBLMAINMENUACTIVEMENU a ", DatabaseManager.fbcon)
                        .ExecuteReader();
                    var freetoppinglist = new List<string>();
                    var freetoppingname = new List<string>();
                    while (mainMenuItemsReader.Read())
                    {
                        string mainMenuNumber = mainMenuItemsReader[0].ToString();
                        string mainMenuItems = mainMenuItemsReader[1].ToString();
                        if (mainMenuNumber != "" && mainMenuItems != "")
                        {
                            freetoppinglist.Add(mainMenuNumber);
                            freetoppingname.Add(mainMenuItems);
                        }
                    }

                    mainMenuItemsReader.Close();
                    DataTable ddt = new DataTable();
                    // Only menus with HIDE=0 and the offer's type number are listed, in MENUORDER.
                    NpgsqlCommand menuCommand = new NpgsqlCommand(
                            "SELECT a.MENUNUMBER, a.NAME, a.MENUCOLOUR, a.MENUPICTURE, a.TOPPING, a.TOPPINGDETAILS, a.MENUSECONDLANG, a.MMKITCHENPRINTER, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS, a.PRINTLABEL, a.MMPRINTFIRST FROM TBLMENU AS a where a.HIDE=0 and a.TYPENUMBER=@typenumber order by a.MENUORDER",
                            DatabaseManager.fbcon);
                    menuCommand.Parameters.AddWithValue("typenumber", dt.Rows[0][7]);
                    NpgsqlDataReader menuReader = menuCommand.ExecuteReader();
                    ddt.Load(menuReader);
                    menuReader.Close();
                    if (ddt.Rows.Count > 0)
                        for (int d = 0; d < ddt.Rows.Count; d++)
                        {
                            freedressinglist.Add(ddt.Rows[d][0].ToString());
                            modifierlabl.Add(ddt.Rows[d][1].ToString());
                            int menuDressingCount;
                            // The dressing count is the menu's TOPPING value. For the offer's own
                            // menu, the offer's FREEDRESSINGNUMBER is added, so for example 2 + 1
                            // gives 3.
                            if (dt.Rows[0][1].ToString() == ddt.Rows[d][0].ToString())
                            {
                                menuDressingCount = Convert.ToInt32(ddt.Rows[d][4].ToString()) +
                                              Convert.ToInt32(dt.Rows[0][4].ToString());
                                offerMenuDressingCount = menuDressingCount;
                            }
                            else
                            {
                                menuDressingCount = Convert.ToInt32(ddt.Rows[d][4].ToString());
                            }

                            modifiertype.Add(menuDressingCount);
                        }

                    // A non-zero TotalFreeDressing from earlier is kept; offerMenuDressingCount is used only while
                    // it is still zero.
                    if (TotalFreeDressing == 0)
                    {
                        TotalFreeDressing = offerMenuDressingCount;
                    }

                    // The dialog receives the offer's menu, size and model numbers (possibly
                    // "-1"), the free dressing allowance, the modifier settings and the three
                    // aligned menu lists.
                    SpecialOfferdressing currForm = new SpecialOfferdressing(dt.Rows[0][1].ToString(), menuname,
                        TotalFreeDressing, modifier, incHalfOption, freedressinglist, modifierlabl, modifiertype,
                        Convert.ToString(MainMenuId), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString());
                    // Any result other than OK skips straight to disposing the dialog, with the
                    // cart and load lists unchanged.
                    if (currForm.ShowDialog() == DialogResult.OK)
                    {
                        // Row 0 of the dialog's results grid holds the item code in column 0, the
                        // display name in column 1 and the dialog's price in column 2.
                        DataGridView resultsGrid =
                            (DataGridView)(currForm.Controls["dataGridViewResults"]); //cast the control as datagrid
                        string oi = resultsGrid[0, 0].Value
                            .ToString(); //get the value for the first column in the first row of the grid

                        // Size and model are cut from the item code between the first S and M, and
                        // between M and A. For example, "S2M3A5D1H0I17TSPN" yields "2" and "3". A
                        // code without S, M and A in that order makes Substring throw.
                        string sizenumber = oi.Substring(oi.IndexOf('S') + 1, oi.IndexOf('M') - oi.IndexOf('S') - 1);
                        string modelnumber = oi.Substring(oi.IndexOf('M') + 1, oi.IndexOf('A') - oi.IndexOf('M') - 1);


                        string sqlsd =
                            "SELECT a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=@menunumber and a.SIZENUMBER=@sizenumber and a.MODELNUMBER=@modelnumber";
                        // The offer's fixed model number wins; the model from the code is used
                        // only when the offer leaves the model open with -1. The size always comes
                        // from the code.
                        NpgsqlCommand dressingPriceCommand = new NpgsqlCommand(sqlsd, DatabaseManager.fbcon);
                        dressingPriceCommand.Parameters.AddWithValue("menunumber", dt.Rows[0][1]);
                        dressingPriceCommand.Parameters.AddWithValue("sizenumber", Convert.ToInt32(sizenumber));
                        if (dt.Rows[0][3].ToString() == "-1")
                            dressingPriceCommand.Parameters.AddWithValue("modelnumber", Convert.ToInt32(modelnumber));
                        else
                            dressingPriceCommand.Parameters.AddWithValue("modelnumber", dt.Rows[0][3]);

                        NpgsqlDataReader dressingPriceReader = dressingPriceCommand.ExecuteReader();
                        var dt1d = new DataTable();
                        dt1d.Load(dressingPriceReader);
                        dressingPriceReader.Close();

                        // With no price row, both prices stay 0 and the name stays empty, yet the
                        // row is still added below.
                        double newtotalprice = 0, newtotalpricesp = 0;
                        string tempname = "";
                        if (dt1d.Rows.Count > 0)
                        {
                            // newtotalprice starts as the list price for the chosen size and
                            // model, and newtotalpricesp as the dialog's price; both then get the
                            // same percentage or fixed discount.
                            newtotalprice = Convert.ToDouble(dt1d.Rows[0][0].ToString());
                            newtotalpricesp = Convert.ToDouble(resultsGrid[2, 0].Value.ToString());
                            tempname = resultsGrid[1, 0].Value.ToString();

                            if (dt.Rows[0][8].ToString() == "0")
                            {
                                //Percentage
                                if (Convert.ToDouble(dt.Rows[0][6].ToString()) > 0)
                                {
                                    newtotalprice = newtotalprice -
                                                    (newtotalprice * (Convert.ToDouble(dt.Rows[0][6].ToString()) /
                                                                      100));
                                    newtotalpricesp = newtotalpricesp -
                                                      (newtotalpricesp * (Convert.ToDouble(dt.Rows[0][6].ToString()) /
                                                                          100));
                                    tempname = tempname + " " + Convert.ToDouble(dt.Rows[0][6].ToString()).ToString("0.00") +
                                               "% Discount ";
                                }
                            }
                            else if (dt.Rows[0][8].ToString() == "1")
                            {
                                //Normal Discount
                                if (Convert.ToDouble(dt.Rows[0][6].ToString()) > 0)
                                {
                                    newtotalprice = newtotalprice - Convert.ToDouble(dt.Rows[0][6].ToString());
                                    newtotalpricesp = newtotalpricesp - Convert.ToDouble(dt.Rows[0][6].ToString());
                                    tempname = tempname + " " + Convert.ToDouble(dt.Rows[0][6].ToString()).ToString("0.00") +
                                               " Discount";
                                }
                            }
                            else
                            {
                                // For a fixed offer price, any amount by which the dialog price
                                // exceeds the list price is added on top. For example, dialog
                                // 12.50, list 10.00 and offer 8.00 give 10.50 shown and 8.00 as
                                // the base price; with no excess, both are 8.00.
                                var dif1 = Convert.ToDouble(resultsGrid[2, 0].Value.ToString()) -
                                           Convert.ToDouble(dt1d.Rows[0][0].ToString());
                                if (dif1 > 0)
                                    newtotalpricesp = Convert.ToDouble(dt.Rows[0][6].ToString()) + dif1;
                                else
                                {
                                    newtotalpricesp = Convert.ToDouble(dt.Rows[0][6].ToString());
                                }

                                newtotalprice = Convert.ToDouble(dt.Rows[0][6].ToString());
                                tempname = tempname + " for " +  Convert.ToDouble(dt.Rows[0][6].ToString()).ToString("0.00") + " ";
                            }
                        }

                        string price = newtotalprice.ToString("0.00");
                        string pricesp = newtotalpricesp.ToString("0.00");


                        // The row count before adding is the index the new row takes when
                        // appended; it is used for the panels cell and the selection below.
                        int bookingid = DgvCart.Rows.Count;

                        int indexOfid = loadids.IndexOf((k).AccessibleDescription);
                        string amt = loadquantity[indexOfid];
                        string panels = loadpanels[indexOfid] + "AQ" + loadids[indexOfid];

                        //Get the section order
                        NpgsqlCommand sectionCommand = new NpgsqlCommand(
                            "SELECT b.SECTION_ORDER FROM TBLMENU a,REPORT_SECTIONS b where a.MMREPORTSECTION=b.SECTION_ID and a.MENUNUMBER=@menunumber",
                            DatabaseManager.fbcon);
                        sectionCommand.Parameters.AddWithValue("menunumber", dt.Rows[0][1]);
                        NpgsqlDataReader sectionOrderReader = sectionCommand.ExecuteReader();
                        string reportorder = "9999";
                        while (sectionOrderReader.Read())
                        {
                            if (sectionOrderReader[0].ToString() != "")
                            {
                                reportorder = sectionOrderReader[0].ToString();
                                break;
                            }
                        }


                        sectionOrderReader.Close();
                        // Only "(0/0)" is removed on this path.
                        tempname = tempname.Replace("(0/0)", "");
                        // VAT is computed from the discounted list price, not from the dialog
                        // price placed in column 3.
                        double VatAmount1 = GetVatAmount(Convert.ToInt32(dt.Rows[0][1]), price);
                        // pricesp goes in column 3 and price in column 7. The Tag is stored as is,
                        // not converted through an integer as on the direct path.
                        DgvCart.Rows.Add(amt, resultsGrid[0, 0].Value.ToString(),
                            tempname, pricesp, id, menuname,
                            (k).Tag, price, panels, reportorder, VatAmount1);

                        // Same aligned removal and panel-group consumption as on the direct path,
                        // keeping all six load lists the same length.
                        loadTotalFreeDressings.RemoveAt(indexOfid);
                        loadids.RemoveAt(indexOfid);
                        loadnames.RemoveAt(indexOfid);
                        loadstate.RemoveAt(indexOfid);
                        loadquantity.RemoveAt(indexOfid);
                        string findpanelwithone = loadpanels[indexOfid];
                        loadpanels.RemoveAt(indexOfid);
                        var loadpanelscount = loadpanels.Count;
                        for (int j = 0; j < loadpanelscount; j++)
                        {
                            if (loadpanels[j] == findpanelwithone)
                            {
                                panels = panels + "AQ" + loadids[j];
                                loadids.RemoveAt(j);
                                loadTotalFreeDressings.RemoveAt(j);
                                loadnames.RemoveAt(j);
                                loadstate.RemoveAt(j);
                                loadquantity.RemoveAt(j);
                                loadpanels.RemoveAt(j);
                                j--;
                                loadpanelscount = loadpanels.Count;
                            }
                        }

                        DgvCart[8, bookingid].Value = panels;

                        DgvCart.CurrentRow.Selected = false;
                        DgvCart.CurrentCell = DgvCart[0, bookingid];
                        DgvCart.CurrentRow.Selected = true;
                        DgvCart.Sort(this.SORT, ListSortDirection.Ascending);
                        DgvCart.Refresh();

                        Offerdetails_Refresh();
                    }

                    //Dispose the form
                    currForm.Dispose();
                }
            }
            catch (Exception ed)
            {
                ErrorManager.WriteToErrorLog(ed.Message, ed.StackTrace, "OfferDetails Click");
            }
        }

        /// <summary>
        /// Removes, through RemovePanelByTag, the panel for each OrRef that offerDetailsList holds
        /// for the clicked detail number. Rows with a null or empty OrRef are skipped.
        /// </summary>
        private void CheckForOrStatus(string accessibleDescription)
        {
            foreach (var row in offerDetailsList.Where(row => row.Spdtlsnumber == accessibleDescription).Where(row => !string.IsNullOrEmpty(row.OrRef)))
            {
                RemovePanelByTag(row.OrRef);
            }
        }

        /// <summary>
        /// Setting DialogResult before closing lets a caller that showed this form as a dialog see
        /// OK.
        /// </summary>
        private void btnOK_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCut_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            CutItem();
        }

        /// <summary>
        /// Moves only the selection one row up; rows are not reordered, and nothing happens on the
        /// first row or an empty cart.
        /// </summary>
        private void btnMoveUp_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            try
            {
                if (DgvCart.Rows.Count > 0)
                    if (DgvCart.CurrentRow.Index > 0)
                    {
                        int rowid = DgvCart.CurrentRow.Index;

                        DgvCart.CurrentRow.Selected = false;
                        DgvCart.Rows[rowid - 1].Selected = true;
                        DgvCart.CurrentCell = this.DgvCart[0, rowid - 1];
                    }
            }
            catch (Exception ep)
            {
                ErrorManager.WriteToErrorLog(ep.Message, ep.StackTrace, "btnMoveUp_ClickButtonArea in offer detail");
            }
        }

        /// <summary>
        /// Moves the selection one row down, stopping at the last row.
        /// </summary>
        private void btnMoveDown_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            try
            {
                if (DgvCart.Rows.Count > 0)
                    if (DgvCart.CurrentRow.Index >= 0)
                    {
                        int rowid = DgvCart.CurrentRow.Index;
                        if (rowid < DgvCart.Rows.Count - 1)
                        {
                            DgvCart.CurrentRow.Selected = false;
                            DgvCart.Rows[rowid + 1].Selected = true;
                            DgvCart.CurrentCell = this.DgvCart[0, rowid + 1];
                        }
                    }
            }
            catch (Exception em)
            {
                ErrorManager.WriteToErrorLog(em.Message, em.StackTrace, "btnMoveDown_ClickButtonArea in offer detail");
            }
        }

        /// <summary>
        /// The swap button's image doubles as the swap-mode flag read by OfferDetailsClick: no
        /// image turns swap on through EnableSwap, and an image turns it off through DisableSwap.
        /// Clicks on an empty cart are ignored.
        /// </summary>
        private void btnSwapItems_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            try
            {
                if (DgvCart.Rows.Count > 0)
                {
                    if (((EasyPosButtonLib.EasyPosButton) Sender).Image == null)
                    {
                        EnableSwap();
                    }
                    else
                    {
                        DisableSwap();
                    }
                }
            }
            catch (Exception e1)
            {
                ErrorManager.WriteToErrorLog(e1.Message, e1.StackTrace, "btnSwapItems_ClickButtonArea in offer detail");
            }
           
        }


        /// <summary>
        /// Builds the detail query for the current SpecialOfferNumber, leaving out details flagged
        /// AUTO_ADD_TO_CART and ordering by detail number. It passes the SQL to
        /// AddOfferNameButtons, then calls AddItemsToCart, in that order.
        /// </summary>
        private void LoadOfferDetails()
        {
            try
            {
                string sql =
                    "SELECT a.SPDTLSNUMBER, a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS, a.DISACOUNT, a.TYPE, a.DISACOUNTTYPE FROM TBLSPOFFERDETAILS AS a where (a.AUTO_ADD_TO_CART is null or a.AUTO_ADD_TO_CART =0) and  a.SPECIALOFFERNUMBER=" +
                    SpecialOfferNumber + " order by a.SPDTLSNUMBER";

                AddOfferNameButtons(sql);

                AddItemsToCart();

            }
            catch (Exception em)
            {
                ErrorManager.WriteToErrorLog(em.Message, em.StackTrace, "OfferDetailspanel");
            }
        }

        /// <summary>
        /// Reads the offer's name and price. The last row with a non-blank name wins; the name is
        /// stored untrimmed and the price as text with two decimals, so 7.5 becomes "7.50". Neither
        /// field is set when the connection fails or no row has a name.
        /// </summary>
        private void GetSpecialOfferDetail()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader specialOfferReader =
                        new NpgsqlCommand("SELECT a.SPECIALOFFERNAME, a.SPECIALOFFERPRICE FROM TBLSPECIALOFFER AS a where a.SPECIALOFFERNUMBER=" +
                                          SpecialOfferNumber, DatabaseManager.fbcon).ExecuteReader();
                    while (specialOfferReader.Read())
                    {
                        if (specialOfferReader[0].ToString().Trim() != "")
                        {
                            SpecialOffername = specialOfferReader[0].ToString();
                            SpecialOfferprice = Convert.ToDouble(specialOfferReader[1].ToString()).ToString("0.00");
                        }
                    }

                    specialOfferReader.Close();
                }
            }
            catch (Exception em)
            {
                ErrorManager.WriteToErrorLog(em.Message, em.StackTrace, "GetSpecialOfferDetail");
            }
        }
    }
}
