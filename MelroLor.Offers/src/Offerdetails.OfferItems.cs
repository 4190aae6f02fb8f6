/*
 * Builds the item picker for a special offer's slots and turns the chosen item into a row in the
 * cart grid. LoadOfferMenu fills pnlMenu with one gradient button per visible menu of the current
 * type and main menu, and each button's click runs OfferTypeItemDetailsClick. That handler reads
 * the slot named by label1, prices the item from TBLPRICE (directly, or through the
 * SpecialOfferdressing dialog when several prices or toppings exist), applies the slot's discount
 * and adds a DgvCart row. It then drops that slot and every slot sharing its panel from the
 * parallel lists loadids, loadpanels, loadnames, loadstate, loadquantity and
 * loadTotalFreeDressings, which must stay index-aligned. Offerdetails_Refresh then rebuilds the
 * remaining slot buttons in pnlCategories and keeps OK disabled while any slot is left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using EasyPosButtonLib;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;

namespace MelroLor.Offers
{
    public partial class Offerdetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows pnlMenu and fills it with one button per non-hidden menu whose type is
        /// Typeidnumber under main menu MainMenuId, in MENUORDER order. Each button's click is
        /// wired to OfferTypeItemDetailsClick.
        /// </summary>
        private void LoadOfferMenu()
        {
            pnlMenu.Visible = true;

            // Clearing first means a repeated call replaces the previous buttons instead of
            // stacking new ones on top of them.
            this.pnlMenu.Controls.Clear();
            try
            {
                int z = 5; //  x coordinate of the button
                int y = 5; // y coordinate of the button

                // Without a type number and a positive main menu id, nothing is queried and the
                // panel stays visible but empty.
                if (Typeidnumber != "" && MainMenuId > 0)
                {
                    DataTable dataTable = new DataTable();
                    // NoOfLvl is the left x used for every wrapped row, while xSpace and ySpace
                    // are the gaps between buttons.
                    int NoOfLvl = 1;
                    int xSpace = 5;
                    int ySpace = 5;
                    // If the connection cannot be made, the method ends with an empty panel and
                    // logs nothing.
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // Typeidnumber and MainMenuId are concatenated straight into the SQL.
                        // Later code reads column 0 (MENUNUMBER) and column 1 (NAME) by position,
                        // so the order of the select list matters.
                        NpgsqlDataReader menuReader = new NpgsqlCommand("SELECT a.MENUNUMBER, a.NAME, a.MENUCOLOUR, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE,a.TYPENUMBER FROM TBLMENU a,TBLMENUTYPE b,TBLMAINMENUS c where A.TYPENUMBER=b.TYPENUMBER and b.MMNUMBER=c.MMNUMBER AND a.HIDE=0 and a.TYPENUMBER=" + Typeidnumber + " and c.MMNUMBER=" + MainMenuId.ToString() + " order by a.MENUORDER", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                        dataTable.Load(menuReader);
                        menuReader.Close();

                        if (dataTable.Rows.Count > 0)
                        {
                            // k always advances together with nCount, so it indexes the same row.
                            EasyPosButton[] btnArrayin = new EasyPosButton[dataTable.Rows.Count];
                            int k =0;
                            for (int nCount = 0; nCount < dataTable.Rows.Count; nCount++)
                            {
                                string sm = dataTable.Rows[nCount][1].ToString();

                                btnArrayin[k] = new EasyPosButton();
                                btnArrayin[k].Name = "Panel2button" + k.ToString();
                                // A width that is NULL, "0" or empty falls back to 120, and the
                                // height and font size below follow the same rule with 45 and 12.
                                // A stored width of 150 gives a 150-pixel button.
                                if (!DBNull.Value.Equals(dataTable.Rows[nCount]["BUTTONWIDTH"]) && dataTable.Rows[nCount]["BUTTONWIDTH"].ToString() != "0" && dataTable.Rows[nCount]["BUTTONWIDTH"].ToString() != "")
                                {
                                    btnArrayin[k].Width = Convert.ToInt32(dataTable.Rows[nCount]["BUTTONWIDTH"]);
                                }
                                else
                                {
                                    btnArrayin[k].Width = 120;
                                }
                                if (!DBNull.Value.Equals(dataTable.Rows[nCount]["BUTTONHEIGHT"]) && dataTable.Rows[nCount]["BUTTONHEIGHT"].ToString() != "0" && dataTable.Rows[nCount]["BUTTONHEIGHT"].ToString() != "")
                                {
                                    btnArrayin[k].Height = Convert.ToInt32(dataTable.Rows[nCount]["BUTTONHEIGHT"]);
                                }
                                else
                                {
                                    btnArrayin[k].Height = 45;
                                }
                                if (!DBNull.Value.Equals(dataTable.Rows[nCount]["BUTTONFONTSIZE"]) && dataTable.Rows[nCount]["BUTTONFONTSIZE"].ToString() != "0" && dataTable.Rows[nCount]["BUTTONFONTSIZE"].ToString() != "")
                                {
                                    btnArrayin[k].Font = new System.Drawing.Font("Arial", Convert.ToInt32(dataTable.Rows[nCount]["BUTTONFONTSIZE"]));
                                }
                                else
                                {
                                    btnArrayin[k].Font = new System.Drawing.Font("Arial", 12);
                                }
                                // MENUCOLOUR is parsed as an HTML colour string such as "#FFFFFF"
                                // or a named colour, and NULL gives white text. An unparsable
                                // value throws, which ends the whole loop in the catch block.
                                if (!DBNull.Value.Equals(dataTable.Rows[nCount]["MENUCOLOUR"]))
                                {
                                    btnArrayin[k].ForeColor = System.Drawing.ColorTranslator.FromHtml(dataTable.Rows[nCount]["MENUCOLOUR"].ToString());
                                }
                                else
                                {
                                    btnArrayin[k].ForeColor = System.Drawing.Color.White;                                    
                                }


                                // The three stored colours become a three-stop fill gradient, and
                                // the fallback is white, burlywood and maroon.
                                Color[] colorArray = new Color[3];
                                if (!DBNull.Value.Equals(dataTable.Rows[nCount]["BUTTONCOLOR1"]) && dataTable.Rows[nCount]["BUTTONCOLOR1"] != "" && 
                                    !DBNull.Value.Equals(dataTable.Rows[nCount]["BUTTONCOLOR2"]) && dataTable.Rows[nCount]["BUTTONCOLOR2"] != "" && 
                                    !DBNull.Value.Equals(dataTable.Rows[nCount]["BUTTONCOLOR2"]) && dataTable.Rows[nCount]["BUTTONCOLOR3"] != "")
                                {
                                    colorArray[0] = ColorTranslator.FromHtml(dataTable.Rows[nCount]["BUTTONCOLOR1"].ToString());
                                    colorArray[1] = ColorTranslator.FromHtml(dataTable.Rows[nCount]["BUTTONCOLOR2"].ToString());
                                    colorArray[2] = ColorTranslator.FromHtml(dataTable.Rows[nCount]["BUTTONCOLOR3"].ToString());
                                }
                                else
                                {
                                    colorArray[0] = Color.White;
                                    colorArray[1] = Color.BurlyWood;
                                    colorArray[2] = Color.Maroon;
                                }
                                // The stops put the first colour at the start, the second at the
                                // middle and the third at the end of the fill.
                                float[] floatPoint = { 0f, 0.5f, 1.0f };
                                btnArrayin[k].ColorFillBlend.iColor = colorArray;
                                btnArrayin[k].ColorFillBlend.iPoint = floatPoint;

                                // A stored corner value rounds all four corners by that radius,
                                // and the default is 5.
                                ExButton.CornersProperty cornersProperty = new ExButton.CornersProperty();
                                if (!DBNull.Value.Equals(dataTable.Rows[nCount]["BUTTONCORNER"]) && dataTable.Rows[nCount]["BUTTONCORNER"] != "")
                                {
                                    cornersProperty.All = Convert.ToInt32(dataTable.Rows[nCount]["BUTTONCORNER"]);
                                }
                                else
                                {
                                    cornersProperty.All = 5;
                                }
                                btnArrayin[k].Corners = cornersProperty;
                                btnArrayin[k].TextShadowShow = false;

                                // The menu number travels in AccessibleDescription, and the click
                                // handler reads it back as the key for its price, topping and
                                // section lookups.
                                btnArrayin[k].AccessibleDescription = dataTable.Rows[nCount][0].ToString();
                                // The division is done on ints before it is stored in the double,
                                // so perRow is a whole number of buttons. For example, a 500-pixel
                                // panel with 120-pixel buttons gives 500 / 125 = 4.
                                double perRow = pnlMenu.Width / (btnArrayin[k].Width + xSpace);
                                if (perRow.ToString().IndexOf(".") != -1)
                                {
                                    perRow = Convert.ToInt64(perRow.ToString().Substring(0, perRow.ToString().IndexOf(".")));
                                }
                                // The button is added to the panel before its text and position
                                // are set, so its size is already fixed when it joins the panel.
                                this.pnlMenu.Controls.Add(btnArrayin[k]);
                                btnArrayin[k].Text = sm;
                                // Worked example with perRow 4: k = 0 to 3 sit at x 5, 130, 255,
                                // 380. At k = 3 the row wraps, so k = 4 goes to x 1, y 55 (5 + 45
                                // + 5). If perRow is 0, the double remainder is NaN and the wrap
                                // test is always false. If perRow is 1, the k > 0 test still puts
                                // two buttons on the first row.
                                btnArrayin[k].Left = z;
                                btnArrayin[k].Top = y;
                                // After every perRow-th button the next one moves down a row.
                                // Rows after the first start at x = NoOfLvl (1), while the first
                                // row starts at x = 5.
                                if ((k + 1) % perRow == 0 && k > 0)
                                {
                                    z = NoOfLvl;
                                    y = y + btnArrayin[k].Height + ySpace;
                                }
                                else
                                {
                                    z = z + btnArrayin[k].Width + xSpace;
                                }
                                // The menu's TYPENUMBER is kept in Tag. The click handler converts
                                // it to int and stores it in cart column 6.
                                btnArrayin[k].Tag = dataTable.Rows[nCount]["TYPENUMBER"];
                                btnArrayin[k].Click += new System.EventHandler(this.OfferTypeItemDetailsClick);
                                k++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including bad colour or number data, is only logged, so the
                // buttons added so far stay on screen.
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "OfferTypeDetailsClick");
            }
        }

        /// <summary>
        /// Prices the clicked menu item for the current offer slot and appends it to DgvCart. It
        /// uses a direct price when the item has exactly one price and no sub-items, and otherwise
        /// goes through the SpecialOfferdressing dialog. Afterwards it removes the filled slot
        /// group from the load lists and redraws the slots.
        /// </summary>
        private void OfferTypeItemDetailsClick(object sender, EventArgs e)
        {
            // label1 holds the SPDTLSNUMBER of the slot being filled. It is used as the
            // offer-detail key and also to find the slot in loadids.
            string Firstmenu = label1.Text;
            string Modifiedname = "";
            // Both dressing flags stay "0" unless the slot's menu type has a non-empty
            // YESNODRESSING value.
            string Yes_No_Drssings = "0";
            string Inc_half_Drssings = "0";
            try
            {
                EasyPosButton BTN = (EasyPosButton)sender;
                string orderPadTopping = BTN.AccessibleDescription;
                string strmenuname = BTN.Text;

                if (DatabaseManager.ConnectToDataBase())
                {
                    // Later code reads the slot columns by position: 2 is size, 3 is model, 4 is
                    // extra free dressings, 6 is the discount value, 7 is the menu type and 8 is
                    // the discount type. Row 0 is read without a count check, so an unknown slot
                    // throws and is only logged.
                    NpgsqlDataReader slotReader = new NpgsqlCommand("SELECT a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS, a.DISACOUNT, a.TYPE, a.DISACOUNTTYPE FROM TBLSPOFFERDETAILS AS a where a.SPDTLSNUMBER=" + Firstmenu, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    DataTable slotDetails = new DataTable();
                    slotDetails.Load(slotReader);
                    slotReader.Close();

                    string query2;
                    // A size or model of -1 in the slot means any value is allowed. Each of the
                    // four branches filters TBLPRICE only on the fields the slot fixes. For
                    // example, size 2 with model -1 gives prices for size 2 of every model.
                    if (slotDetails.Rows[0][2].ToString() == "-1" && slotDetails.Rows[0][3].ToString() == "-1")
                    {
                        query2 = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + orderPadTopping;
                    }
                    else if (slotDetails.Rows[0][3].ToString() == "-1")
                    {
                        query2 = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + orderPadTopping + " and a.SIZENUMBER=" + slotDetails.Rows[0][2].ToString();
                    }
                    else if (slotDetails.Rows[0][2].ToString() == "-1")
                    {
                        query2 = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + orderPadTopping + " and a.MODELNUMBER=" + slotDetails.Rows[0][3].ToString();
                    }
                    else
                    {
                        query2 = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + orderPadTopping + " and a.SIZENUMBER=" + slotDetails.Rows[0][2].ToString() + " and a.MODELNUMBER=" + slotDetails.Rows[0][3].ToString();
                    }

                    NpgsqlDataReader lookupReader = new NpgsqlCommand(query2, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    DataTable itemPrices = new DataTable();
                    itemPrices.Load(lookupReader);
                    lookupReader.Close();

                    // SubitemAvailable turns true as soon as any active-topping row for this menu
                    // has non-empty MATITEMS. Such an item always goes through the dialog branch.
                    lookupReader = new NpgsqlCommand("SELECT a.MATITEMS FROM TBLMENUACTIVETOPPING AS a where a.MENUNUMBER=" + orderPadTopping, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    bool SubitemAvailable = false;
                    while (lookupReader.Read())
                    {
                        if (lookupReader[0].ToString() != "")
                        {
                            SubitemAvailable = true;
                            break;
                        }
                    }
                    lookupReader.Close();

                    // When several rows come back, the last one with a non-empty YESNODRESSING
                    // value decides both flags.
                    lookupReader = new NpgsqlCommand("SELECT a.YESNODRESSING, a.INC_HALF_OPTION FROM TBLMENUTYPE AS a where a.TYPENUMBER=" + slotDetails.Rows[0][7].ToString(), DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    while (lookupReader.Read())
                    {
                        string YesNo = lookupReader[0].ToString();
                        if (YesNo != "")
                        {
                            Yes_No_Drssings = YesNo;
                            Inc_half_Drssings = lookupReader[1].ToString();
                        }
                    }
                    lookupReader.Close();

                    // The Tag set in LoadOfferMenu holds the menu's type number, and a non-numeric
                    // Tag throws here.
                    int NosOrder = Convert.ToInt32(BTN.Tag);
                    // Exactly one matching price and no sub-items means nothing is left for the
                    // customer to choose, so the item goes straight into the cart.
                    if (itemPrices.Rows.Count == 1 && !SubitemAvailable)
                    {
                        // The size and model names start at "None", and only a non-empty name from
                        // the lookup replaces that default.
                        NpgsqlDataReader sizeReader = new NpgsqlCommand("SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" + itemPrices.Rows[0][1].ToString(), DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                        string SizeName = "None";
                        while (sizeReader.Read())
                        {
                            if (sizeReader[0].ToString() != "")
                            {
                                SizeName = sizeReader[0].ToString();
                            }
                        }
                        sizeReader.Close();

                        NpgsqlDataReader modelReader = new NpgsqlCommand("SELECT a.MODELNAME FROM TBLMODEL AS a where a.MODELNUMBER=" + itemPrices.Rows[0][2].ToString(), DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                        string ModelName = "None";
                        while (modelReader.Read())
                        {
                            if (modelReader[0].ToString() != "")
                            {
                                ModelName = modelReader[0].ToString();
                            }
                        }
                        modelReader.Close();

                        // The names are appended in brackets only when they are known. For
                        // example, "Pizza" with size "Large" and model "None" gives "Pizza (Large)
                        // ", and with both known it gives "Pizza (Large/Thin) ".
                        if ((SizeName == "None" && ModelName == "None") || SizeName == "" && ModelName == "")
                        {
                            Modifiedname = strmenuname + " ";
                        }
                        else if (SizeName == "None")
                        {
                            Modifiedname = strmenuname + " (" + ModelName + ") ";
                        }
                        else if (ModelName == "None")
                        {
                            Modifiedname = strmenuname + " (" + SizeName + ") ";
                        }
                        else
                        {
                            Modifiedname = strmenuname + " (" + SizeName + "/" + ModelName + ") ";
                        }

                        // The cart id encodes the item as fixed letters followed by values. Size
                        // 2, model 3, main menu 4, dressing flag 0 and menu 17 give
                        // "S2M3A4D0H0I17TSPN", and the dialog branch later parses the S and M
                        // parts of this same layout.
                        string menuid = "S" + itemPrices.Rows[0][1].ToString() + "M" + itemPrices.Rows[0][2].ToString() + "A" + MainMenuId.ToString() + "D" + Yes_No_Drssings + "H0I" + orderPadTopping+"TSPN";
                        
                        string Price = itemPrices.Rows[0][3].ToString();
                        double TotalPrice = Convert.ToDouble(Price);
                        // A discount type of "0" means a percentage off: price 10 with discount 20
                        // becomes 8, labelled "20.00% Discount". A type of "1" means a fixed
                        // amount off: 10 minus 2.5 gives 7.5.
                        if (slotDetails.Rows[0][8].ToString() == "0")
                        {
                            if (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) > 0)
                            {
                                TotalPrice = TotalPrice - (TotalPrice * (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) / 100));
                                Modifiedname = Modifiedname + " " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + "% Discount ";
                            }
                        }
                        else if (slotDetails.Rows[0][8].ToString() == "1")
                        {
                            if (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) > 0)
                            {
                                TotalPrice = TotalPrice - Convert.ToDouble(slotDetails.Rows[0][6].ToString());
                                Modifiedname = Modifiedname + " " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + " Discount";
                            }
                        }
                        else
                        {
                            // Any other discount type makes the stored value the offer's fixed
                            // price, whatever the base price was. A value of 5 gives 5.00 and the
                            // label " for 5.00 ".
                            TotalPrice = Convert.ToDouble(slotDetails.Rows[0][6].ToString());
                            Modifiedname = Modifiedname + " for " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + " ";
                        }
                        // The price is stored as text with two decimals, for example 7.5 becomes
                        // "7.50".
                        Price = TotalPrice.ToString("0.00");
                        
                        // The slot is found by its id in loadids, and the other load lists are
                        // read at the same index. If the id is absent, IndexOf returns -1, the
                        // list access throws, and the item is not added.
                        int indexid = loadids.IndexOf(label1.Text);
                        string quantity = loadquantity[indexid];
                        // loadids2 starts as "<panel>AQ<slot id>" and is extended further down
                        // with the other slot ids of the same panel.
                        string loadids2 = loadpanels[indexid] + "AQ" + loadids[indexid];
                        
                        // The section order is taken from the first non-empty match. Without a
                        // report section the default "9999" sorts the row after sections that have
                        // a lower order.
                        NpgsqlDataReader sectionReader = new NpgsqlCommand("SELECT b.SECTION_ORDER FROM TBLMENU a,REPORT_SECTIONS b where a.MMREPORTSECTION=b.SECTION_ID and a.MENUNUMBER=" + orderPadTopping, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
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
                        // A "(0/0)" marker, which appears when the size and model names are both
                        // "0", is stripped from the label.
                        Modifiedname = Modifiedname.Replace("(0/0)", "");
                        // The cart columns are, in order: quantity, item id, label, price, slot
                        // id, label2 text, type number, price again, grouped slot ids, section
                        // order and 0. The same price fills columns 3 and 7 here.
                        this.DgvCart.Rows.Add(quantity, menuid, Modifiedname, Price, Firstmenu, label2.Text, NosOrder.ToString(), Price, loadids2, sectionOrder, 0);
                        // The slot is removed from all six lists at the same index so that they
                        // stay aligned.
                        loadTotalFreeDressings.RemoveAt(indexid);
                        loadids.RemoveAt(indexid);
                        loadnames.RemoveAt(indexid);
                        loadstate.RemoveAt(indexid);
                        loadquantity.RemoveAt(indexid);
                        // The panel id is read before loadpanels loses this entry, because it is
                        // needed to find the remaining slots of the same group.
                        string pnl = loadpanels[indexid];
                        loadpanels.RemoveAt(indexid);
                        int x1 = loadpanels.Count;
                        // Every other slot on the same panel is also consumed: its id is appended
                        // and it is removed from every list. The i-- re-checks the entry that
                        // shifts into the freed position. For example, with panel P1 holding slots
                        // 11 and 12, loadids2 becomes "P1AQ11AQ12".
                        for (int i = 0; i < x1; i++)
                        {
                            if (loadpanels[i] == pnl)
                            {
                                loadids2 = loadids2 + "AQ" + loadids[i];
                                loadids.RemoveAt(i);
                                loadTotalFreeDressings.RemoveAt(i);
                                loadnames.RemoveAt(i);
                                loadstate.RemoveAt(i);
                                loadquantity.RemoveAt(i);
                                loadpanels.RemoveAt(i);
                                i--;
                                x1 = loadpanels.Count;
                            }
                        }
                        // The last grid row is taken as the one just added, and it receives the
                        // full grouped id list before the sort below reorders the rows.
                        int rowindex = this.DgvCart.Rows.Count - 1;
                        this.DgvCart[8, rowindex].Value = loadids2;
                        this.DgvCart.CurrentRow.Selected = false;
                        this.DgvCart.CurrentCell = this.DgvCart[0, this.DgvCart.Rows.Count - 1];
                        this.DgvCart.CurrentRow.Selected = true;
                        this.DgvCart.Update();
                        // The sort by the SORT column runs after the new row is selected, so the
                        // row can move while it stays selected.
                        this.DgvCart.Sort(SORT, System.ComponentModel.ListSortDirection.Ascending);
                        this.DgvCart.Refresh();
                        // The refresh rebuilds the slot buttons from the reduced lists, and
                        // pnlMenu is cleared so the item choices for the filled slot disappear.
                        Offerdetails_Refresh();
                        pnlMenu.Controls.Clear();
                    }
                    else
                    {
                        // The dialog path gives the dialog every menu of the slot's type, along
                        // with each menu's free-dressing count.
                        int TFree = 0;
                        List<string> MENUNUM = new List<string>();
                        List<string> MENUNAMES = new List<string>();
                        List<int> FREENUM = new List<int>();
                        
                        lookupReader = new NpgsqlCommand("SELECT a.MMNUMBER, a.MMAMITEMS FROM TBLMAINMENUACTIVEMENU a ", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                        List<string> Mmnumber = new List<string>();
                        List<string> Mmtoppings = new List<string>();
                        while (lookupReader.Read())
                        {
                            string mainMenuNumber = lookupReader[0].ToString();
                            string mainMenuToppings = lookupReader[1].ToString();
                            if (mainMenuNumber != "" && mainMenuToppings != "")
                            {
                                Mmnumber.Add(mainMenuNumber);
                                Mmtoppings.Add(mainMenuToppings);
                            }
                        }
                        lookupReader.Close();
                        DataTable typeMenus = new DataTable();
                        // Only non-hidden menus of the slot's type (column 7) are listed, in
                        // MENUORDER order. Column 4 (TOPPING) is read as that menu's free count.
                        NpgsqlDataReader typeMenuReader = new NpgsqlCommand("SELECT a.MENUNUMBER, a.NAME, a.MENUCOLOUR, a.MENUPICTURE, a.TOPPING, a.TOPPINGDETAILS, a.MENUSECONDLANG, a.MMKITCHENPRINTER, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS, a.PRINTLABEL, a.MMPRINTFIRST FROM TBLMENU AS a where a.HIDE=0 and a.TYPENUMBER=" + slotDetails.Rows[0][7].ToString() + " order by a.MENUORDER", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                        typeMenus.Load(typeMenuReader);
                        typeMenuReader.Close();
                        if (typeMenus.Rows.Count > 0)
                        {
                            for (int i = 0; i < typeMenus.Rows.Count; i++)
                            {
                                MENUNUM.Add(typeMenus.Rows[i][0].ToString());
                                MENUNAMES.Add(typeMenus.Rows[i][1].ToString());
                                int noofOffers;

                                // The clicked menu also gets the slot's extra free dressings
                                // (column 4). For example, a TOPPING value of 2 and a slot extra
                                // of 1 gives 3, which also becomes TFree.
                                if (orderPadTopping == typeMenus.Rows[i][0].ToString())
                                {
                                    noofOffers = Convert.ToInt32(typeMenus.Rows[i][4].ToString()) + Convert.ToInt32(slotDetails.Rows[0][4].ToString());
                                    TFree = noofOffers;
                                }
                                else
                                {
                                    noofOffers = Convert.ToInt32(typeMenus.Rows[i][4].ToString());
                                }


                                FREENUM.Add(noofOffers);
                            }
                        }
                        // TotalFreeDressing is set only while it is still 0, so a value set
                        // earlier is kept for later clicks.
                        if (TotalFreeDressing == 0)
                        {
                            TotalFreeDressing = TFree;
                        }

                        // The slot's size and model (either may be -1) are passed so the dialog
                        // can restrict its choices in the same way as the price query.
                        SpecialOfferdressing optionform = new SpecialOfferdressing(orderPadTopping, strmenuname, TotalFreeDressing, Yes_No_Drssings, Inc_half_Drssings, MENUNUM, MENUNAMES, FREENUM, MainMenuId.ToString(), slotDetails.Rows[0][2].ToString(), slotDetails.Rows[0][3].ToString());
                        if (optionform.ShowDialog() == DialogResult.OK)
                        {
                            // Only the first row of the dialog's result grid is read: column 0 is
                            // the item id, column 1 the label and column 2 the price with extras.
                            DataGridView DGV = (DataGridView)optionform.Controls["dataGridViewResults"];
                            string menuidmod = DGV[0, 0].Value.ToString();
                            // The size and model are cut out of the id between the first 'S' and
                            // 'M' and between the first 'M' and 'A'. For example, "S2M3A4D0..."
                            // gives size "2" and model "3".
                            string Sizenumber = menuidmod.Substring(menuidmod.IndexOf('S') + 1, menuidmod.IndexOf('M') - menuidmod.IndexOf('S') - 1);
                            string Modelnumber = menuidmod.Substring(menuidmod.IndexOf('M') + 1, menuidmod.IndexOf('A') - menuidmod.IndexOf('M') - 1);
                            string query3;
                            // When the slot leaves the model open, the model chosen in the dialog
                            // decides the base price. Otherwise the slot's fixed model is used.
                            if (slotDetails.Rows[0][3].ToString() == "-1")
                            {
                                query3 = "SELECT a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + orderPadTopping + " and a.SIZENUMBER=" + Sizenumber + " and a.MODELNUMBER=" + Modelnumber;
                            }
                            else
                            {
                                query3 = "SELECT a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + orderPadTopping + " and a.SIZENUMBER=" + Sizenumber + " and a.MODELNUMBER=" + slotDetails.Rows[0][3].ToString();
                            }
                            NpgsqlDataReader basePriceReader = new NpgsqlCommand(query3, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                            DataTable basePrices = new DataTable();
                            basePrices.Load(basePriceReader);
                            basePriceReader.Close();


                            // FinalPrice is the plain base price of the chosen size and model, and
                            // FinalPrice2 is the dialog's total. The same discount is applied to
                            // both below.
                            double FinalPrice = Convert.ToDouble(basePrices.Rows[0][0].ToString());
                            double FinalPrice2 = Convert.ToDouble(DGV[2, 0].Value.ToString());
                            string Modifiedname2 = DGV[1, 0].Value.ToString();
                            if (slotDetails.Rows[0][8].ToString() == "0")
                            {
                                if (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) > 0)
                                {
                                    FinalPrice = FinalPrice - (FinalPrice * (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) / 100));
                                    FinalPrice2 = FinalPrice2 - (FinalPrice2 * (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) / 100));
                                    Modifiedname2 = Modifiedname2 + " " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + "% Discount ";
                                }
                            }
                            else if (slotDetails.Rows[0][8].ToString() == "1")
                            {
                                if (Convert.ToDouble(slotDetails.Rows[0][6].ToString()) > 0)
                                {
                                    FinalPrice = FinalPrice - Convert.ToDouble(slotDetails.Rows[0][6].ToString());
                                    FinalPrice2 = FinalPrice2 - Convert.ToDouble(slotDetails.Rows[0][6].ToString());
                                    Modifiedname2 = Modifiedname2 + " " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + " Discount";
                                }
                            }
                            else
                            {
                                // With a fixed offer price, only the amount the dialog adds above
                                // the base price is charged on top. For example, base 8, dialog
                                // total 9.50 and offer 6 give a share of 1.50, so the charged
                                // price is 7.50 and the base column shows 6.00. A share of zero or
                                // less charges just 6.
                                double priceshare=Convert.ToDouble(DGV[2, 0].Value.ToString()) - Convert.ToDouble(basePrices.Rows[0][0].ToString());
                                if (priceshare > 0)
                                {
                                    FinalPrice2 = Convert.ToDouble(slotDetails.Rows[0][6].ToString()) + priceshare;
                                }
                                else
                                {
                                    FinalPrice2 = Convert.ToDouble(slotDetails.Rows[0][6].ToString());
                                }
                                FinalPrice = Convert.ToDouble(slotDetails.Rows[0][6].ToString());

                                Modifiedname2 = Modifiedname2 + " for " + Convert.ToDouble(slotDetails.Rows[0][6].ToString()).ToString("0.00") + " ";
                            }
                            // Price3, which includes the extras, goes in cart column 3, and
                            // Price2, the discounted base price, goes in column 7.
                            string Price2 = FinalPrice.ToString("0.00");
                            string Price3 = FinalPrice2.ToString("0.00");
                            int cartRowIndex = this.DgvCart.Rows.Count;

                            // The slot is looked up in the same way as in the direct branch, and a
                            // missing id throws before any row is added.
                            int indexid2 = loadids.IndexOf(label1.Text);
                            string quantity2 = loadquantity[indexid2];
                            string loadids2 = loadpanels[indexid2] + "AQ" + loadids[indexid2];

                            NpgsqlDataReader sectionReader = new NpgsqlCommand("SELECT b.SECTION_ORDER FROM TBLMENU a,REPORT_SECTIONS b where a.MMREPORTSECTION=b.SECTION_ID and a.MENUNUMBER=" + orderPadTopping, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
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
                            Modifiedname2 = Modifiedname2.Replace("(0/0)", "");
                            this.DgvCart.Rows.Add(quantity2, DGV[0, 0].Value.ToString(), Modifiedname2, Price3, Firstmenu, label2.Text, NosOrder.ToString(), Price2, loadids2, sectionOrder, 0);
                            // The same aligned removal and grouping of panel siblings as in the
                            // direct branch follows.
                            loadTotalFreeDressings.RemoveAt(indexid2);
                            loadids.RemoveAt(indexid2);
                            loadnames.RemoveAt(indexid2);
                            loadstate.RemoveAt(indexid2);
                            loadquantity.RemoveAt(indexid2);
                            string pnl = loadpanels[indexid2];
                            loadpanels.RemoveAt(indexid2);
                            int x1 = loadpanels.Count;
                            for (int i = 0; i < x1; i++)
                            {
                                if (loadpanels[i] == pnl)
                                {
                                    loadids2 = loadids2 + "AQ" + loadids[i];
                                    loadids.RemoveAt(i);
                                    loadTotalFreeDressings.RemoveAt(i);
                                    loadnames.RemoveAt(i);
                                    loadstate.RemoveAt(i);
                                    loadquantity.RemoveAt(i);
                                    loadpanels.RemoveAt(i);
                                    i--;
                                    x1 = loadpanels.Count;
                                }
                            }
                            // The last row is taken as the one added above, as in the direct
                            // branch.
                            cartRowIndex = this.DgvCart.Rows.Count - 1;
                            this.DgvCart[8, cartRowIndex].Value = loadids2;
                            this.DgvCart.CurrentRow.Selected = false;
                            this.DgvCart.CurrentCell = this.DgvCart[0, cartRowIndex];
                            this.DgvCart.CurrentRow.Selected = true;
                            this.DgvCart.Update();
                            this.DgvCart.Sort(SORT, System.ComponentModel.ListSortDirection.Ascending);
                            this.DgvCart.Refresh();
                            Offerdetails_Refresh();
                            pnlMenu.Controls.Clear();
                        }
                        // The dialog is disposed whether or not it returned OK, so cancelling
                        // simply leaves the slot unfilled.
                        optionform.Dispose();
                    }
                }
            
            }
            catch (System.Exception ex)
            {
                // Every failure in this handler is only logged, so the cart and the load lists
                // stay as they were at the point of the exception.
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "OfferTypeItemDetailsClick");
            }
        }

        /// <summary>
        /// Redraws the unfilled offer slots from the load lists into pnlCategories, with one panel
        /// per run of equal loadpanels values and one full-width 45-pixel button per slot. OK is
        /// enabled only when no slot remains.
        /// </summary>
        private void Offerdetails_Refresh()
        {
            // Prices are refreshed before the slot buttons are rebuilt.
            PriceRefresh();
            pnlCategories.Controls.Clear();
            pnlMenu.Controls.Clear();
            try
            {
                int z = 5; //  x coordinate of the button
                int y = 1; // y coordinate of the button

                // The array holds 100 buttons, so more than 100 slots throw and are logged, and
                // the slots from index 100 onward get no button.
                btnArrayin1 = new EasyPosButton[100];
                for (int rCount = 0; rCount < 100; rCount++)
                {
                    this.btnArrayin1[rCount] = null;
                }

                int Catcnt = 0;
                int k2 = 0;
                int hx = 0;
                int hy = 1;

                string Catid = "";
                // The first group's panel starts 5 pixels high and already carries Catid, so the
                // first slot falls into the "same group" branch and grows it to 50.
                if (loadids.Count > 0)
                {
                    System.Windows.Forms.Panel Catpanel = new System.Windows.Forms.Panel();
                    Catid = loadpanels[0];
                    Catpanel.Name = "Panel1Panel" + Catid;
                    Catpanel.Text = "";
                    Catpanel.SendToBack();
                    Catpanel.Width = this.pnlCategories.Width;
                    Catpanel.Height = 5;
                    k2 = 0;
                    Catpanel.Left = hx;
                    Catpanel.Top = hy;
                    this.pnlCategories.Controls.Add(Catpanel);
                    z = 5;
                    y = 1;
                }
                for (int k = 0; k < loadids.Count; k++)
                {
                    // A new panel starts whenever a slot's panel id differs from the previous
                    // slot's. Grouping therefore follows list order, and slots of one panel are
                    // expected to be adjacent.
                    if (loadpanels[k] != Catid)
                    {
                        if (Catcnt % 1 == 0 || Catcnt == 0)
                        {
                            hx = 0;
                            // The new panel goes below the previous one, moved down by 45 for each
                            // of that panel's buttons plus a 10-pixel gap. For example, a first
                            // group with 2 buttons at top 1 puts the next group at 1 + 90 + 10 =
                            // 101.
                            hy = hy + (45) * k2 + 10;
                        }
                        System.Windows.Forms.Panel Catpanel = new System.Windows.Forms.Panel();
                        Catcnt++;
                        Catid = loadpanels[k];
                        Catpanel.Name = "Panel1Panel" + Catid; Catpanel.Text = "";
                        Catpanel.SendToBack();
                        Catpanel.Width = this.pnlCategories.Width;
                        // A new group's panel starts at 50 pixels, and each further slot adds 45,
                        // so a group of n buttons is 5 + 45n pixels high, the same as the first
                        // group.
                        Catpanel.Height = 50;
                        k2 = 1;
                        Catpanel.Left = hx;
                        Catpanel.Top = hy;
                        this.pnlCategories.Controls.Add(Catpanel);
                        z = 5;
                        y = 1;
                    }
                    else
                    {
                        ((System.Windows.Forms.Panel)this.pnlCategories.Controls["Panel1Panel" + Catid]).Height = ((System.Windows.Forms.Panel)this.pnlCategories.Controls["Panel1Panel" + Catid]).Height + (45);
                        // k2 counts the buttons in the current group and is used both for stacking
                        // the buttons and for spacing the next panel.
                        k2++;
                    }
                    btnArrayin1[k] = new EasyPosButton();
                    btnArrayin1[k].Name = "Panel1button" + k.ToString();
                    btnArrayin1[k].Width = this.pnlCategories.Width;
                    btnArrayin1[k].Height = 45;
                    // Every button after the first in a group moves 45 pixels down, so the buttons
                    // in a group stack at y 1, 46, 91 and so on.
                    if ((k2 - 1) % 1 == 0 && k2 - 1 != 0)
                    {
                        z = 5;
                        y = y + 45;
                    }
                    btnArrayin1[k].Left = z;
                    btnArrayin1[k].Top = y;

                    ((System.Windows.Forms.Panel)this.pnlCategories.Controls["Panel1Panel" + Catid]).Controls.Add(btnArrayin1[k]);

                    // Because z is reset to 5 for every later button in a group, each button sits
                    // at left 5 in its panel.
                    z = z + btnArrayin1[k].Width;
                    btnArrayin1[k].Text = loadnames[k];
                    btnArrayin1[k].AccessibleDescription = loadids[k];
                    // The slot id goes in AccessibleDescription and its free-dressing count in
                    // Tag, for the click handlers to read.
                    btnArrayin1[k].Tag = loadTotalFreeDressings[k];
                    // A state of "0" wires the button to OfferDetailsClick, and any other state
                    // wires it to OfferTypeDetailsClick.
                    if (loadstate[k] == "0")
                    {
                        btnArrayin1[k].Click += new System.EventHandler(this.OfferDetailsClick);
                    }
                    else
                    {
                        btnArrayin1[k].Click += new System.EventHandler(this.OfferTypeDetailsClick);
                    }
                }
                // OK stays disabled, with a MistyRose background, while any slot is still
                // unfilled.
                if (loadids.Count > 0)
                {
                    this.btnOK.Enabled = false;
                    this.btnOK.BackColor = Color.MistyRose;
                }
                else
                {
                    this.btnOK.Enabled = true;
                    this.btnOK.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                // A failure while rebuilding, such as more than 100 slots, is logged, and the
                // buttons created up to that point stay on screen.
                MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "OfferDeail_Refresh");
            }
        }
    }
}
