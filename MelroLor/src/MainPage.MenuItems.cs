/*
 * Builds one panel of item buttons per menu category from the database, and turns a click on one
 * of those buttons into a line in the order cart. LoadMenuItems reads each category's visible
 * items, lays styled EasyPosButtons out in rows on a hidden panel per category, and stores each
 * item's printer, VAT and dressing settings as JSON in the button's Tag. It also stores one
 * Dressing form per item in DressingList. MenuButton_Click reads that JSON back through
 * GetTagPartsObject and looks up the item's prices. It then either adds one cart row directly or
 * shows the item's Dressing form and copies the form's first result row into the cart. Both paths
 * fill the same DgvCart columns, sort the cart, call GetPriceRefreshed and update the customer
 * displays. UpdateTelephoneNumber shows an incoming caller on the UI thread, broadcasts and logs
 * the call, and switches to the customer tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using Npgsql;
using System.Data.Common;
using MelroLor.SharedObjects.Controls.ExButton;
using Newtonsoft.Json;

using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Models;
using MelroLor.Forms;
using EasyPosButtonLib;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
	{

		/// <summary>
		/// Builds one hidden, scrollable panel of item buttons per category button in
		/// BtnArrayTypeName, and one Dressing form per item in DressingList. Every button Tag holds
		/// a JSON MelroLorButtonInformation, and its dressingIndex points into DressingList, so the
		/// list must be rebuilt whenever the panels are.
		/// </summary>
		private void LoadMenuItems()
		{
			// Any exception not caught by the category-settings parse below lands here and ends
			// the whole load. The failing category and every category after it then get no further
			// buttons, and the error is only logged.
			try
			{
				// initializes array using length of BtnArrayTypeName
				MenuPanels = new Panel[BtnArrayTypeName.Length];
                // Recreated empty on every load, so dressing indices start again at 0. A Tag's
                // dressingIndex is only valid against the list built in the same load.
                DressingList = new List<MelroLor.Offers.Dressing>();

                // These are four parallel lists per category. For category j, position k in each
                // list holds the id, topping count, name and second-language name of the k-th item
                // in MENUORDER. That position is also the index of the item's button.
                this.menuItemIds = new List<string>[BtnArrayTypeName.Length];
                this.menuItemToppingNumbers = new List<int>[BtnArrayTypeName.Length];
                this.menuItemNames = new List<string>[BtnArrayTypeName.Length];
                this.menuItemSecondLangNames = new List<string>[BtnArrayTypeName.Length];

                for (int j = 0; j < BtnArrayTypeName.Length; j++)
				{
					// Each category panel fills pnlMenu from its top-left corner and is anchored
					// on all sides, so it resizes with pnlMenu. AutoScroll lets rows below the
					// visible height be scrolled into view.
					MenuPanels[j] = Helper.CreateMenuPanel(this.pnlMenu.Width, this.pnlMenu.Height, new Point(0, 0));
					MenuPanels[j].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
					MenuPanels[j].AutoScroll = true;

                    menuItemIds[j] = new List<string>();
                    menuItemToppingNumbers[j] = new List<int>();
                    menuItemNames[j] = new List<string>();
                    menuItemSecondLangNames[j] = new List<string>();

                    // The category button's Name must hold the numeric TYPENUMBER. A non-numeric
                    // Name throws here, and the outer catch stops the load.
                    int typeNumber = Convert.ToInt32(BtnArrayTypeName[j].Name);
			
					// This is the layout cursor for the next button. It starts 1 px in from the
					// panel's top-left, with 5 px gaps between buttons in both directions.
					int X = 1, SpaceBetweenButtonsHoricontal = 5, SpaceBetweenButtonsVertical = 5;
					int Y = 1;
					DataTable ds1 = new DataTable();
					
					try
					{
						// The category Tag is a pipe-separated string whose tokens 0, 1, 2 and 4
						// to 7 are read as integers, so it needs at least eight tokens; token 3 is
						// not read here. For example, "2|0|5|x|1|0|0|0" gives label printer 2,
						// kitchen screen 0, index 5 and printer 1 set to 1.
						string[] tokens = BtnArrayTypeName[j].Tag.ToString().Split('|');
                        CategoryLabelPrinterNo = Convert.ToInt32(tokens[0]);
						CategoryKitchenScreenNo = Convert.ToInt32(tokens[1]);
                        CategoryIndex = Convert.ToInt32(tokens[2]);
						CategoryPrinterNo1 = Convert.ToInt32(tokens[4]);
						CategoryPrinterNo2 = Convert.ToInt32(tokens[5]);
						CategoryPrinterNo3 = Convert.ToInt32(tokens[6]);
						CategoryPrinterNo4 = Convert.ToInt32(tokens[7]);
						
                    }
					catch (Exception ex)
					{
						// A short or non-numeric Tag is only logged here. The loop still goes on
						// to query and build this category's items.
						ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadMenuItems - Error parsing category settings");
					}



					// If no connection can be made, ds1 stays empty and this category gets no
					// buttons.
					if (DatabaseManager.ConnectToDataBase())
					{
						// --gets number, name for the items in the selected menu--
						string select = "SELECT a.MENUNUMBER, a.NAME, a.MENUQUICKFIND, a.MENUCOLOUR, a.MENUPICTURE, a.TOPPING, a.TOPPINGDETAILS, a.MENUSECONDLANG, a.MMKITCHENPRINTER, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS, a.PRINTLABEL, a.MMPRINTFIRST, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE, b.MMKITCHENPRINTER, c.MATITEMS, a.MENULABELPRINTER, a.KITCHEN_SCREEN, a.KITCHEN_PRINTER_2, a.KITCHEN_PRINTER_3, a.KITCHEN_PRINTER_4, a.VAT_AMOUNT FROM TBLMENUTYPE b, TBLMENU a LEFT JOIN TBLMENUACTIVETOPPING c ON a.MENUNUMBER = c.MENUNUMBER WHERE a.TYPENUMBER = b.TYPENUMBER AND a.HIDE = 0 AND a.TYPENUMBER = " + typeNumber + " ORDER BY a.MENUORDER";
						// Only this category's items with HIDE = 0 are read, ordered by MENUORDER,
						// which fixes both the button order and the list positions. The LEFT JOIN
						// keeps items that have no TBLMENUACTIVETOPPING row; for those, MATITEMS
						// comes back as DBNull. typeNumber is an int, so only digits enter the SQL
						// text.
						NpgsqlCommand cmd1 = new NpgsqlCommand(select, DatabaseManager.fbcon);
						NpgsqlDataReader reader = cmd1.ExecuteReader();

                        // The whole result is loaded into the DataTable and the reader is closed
                        // before any button is built. This keeps the shared DatabaseManager.fbcon
                        // connection from being left with an open reader.
                        ds1.Load(reader);
                        reader.Close();
					}

					// A category with no rows keeps its empty panel in MenuPanels. That panel is
					// never placed on pnlMenu, because the panel is only added to pnlMenu inside
					// the row loop below.
					if (ds1.Rows.Count > 0)
					{
						// This array is replaced for each category that has rows, so it only ever
						// refers to the buttons of the category being built.
						BtnArrayMenuItemName = new EasyPosButton[ds1.Rows.Count];

                        menuItemIds[j].Clear();
                        menuItemNames[j].Clear();
                        menuItemToppingNumbers[j].Clear();
                        menuItemSecondLangNames[j].Clear();

						// -- store all items in the selected menu --

                        for (int i = 0; i < ds1.Rows.Count; i++)
						{
                            this.menuItemIds[j].Add(ds1.Rows[i]["MENUNUMBER"].ToString());
                            this.menuItemNames[j].Add(ds1.Rows[i]["NAME"].ToString());

                            // TOPPING must be numeric. A DBNull becomes an empty string, which
                            // Convert.ToInt32 rejects, and the outer catch then ends the load.
                            int totalToppings = Convert.ToInt32(ds1.Rows[i]["TOPPING"].ToString());
                            this.menuItemToppingNumbers[j].Add(totalToppings);

                            // -- for second language of item name --
                            // --check second language is available, if not set default name --
                            string itemsecondLang = (DBNull.Value.Equals(ds1.Rows[i]["MENUSECONDLANG"]) ? ds1.Rows[i]["NAME"].ToString() : ds1.Rows[i]["MENUSECONDLANG"].ToString());
                            this.menuItemSecondLangNames[j].Add(itemsecondLang);
                        }

                        // This counter runs in step with k: it starts at 0 and is increased once
                        // at the end of each row. List reads below that use it therefore get the
                        // same entry as they would with k.
                        int buttonArrayIndex = 0;
                        for (int k = 0; k < ds1.Rows.Count; k++)
                        {
                            string MenuItemName = this.menuItemNames[j][k];

                            EasyPosButton newButton = new EasyPosButton();
							BtnArrayMenuItemName[buttonArrayIndex] = newButton;
							// Name is the item name followed by the button index, for example
							// "Cola3" for the fourth button of a category.
							newButton.Name = MenuItemName + buttonArrayIndex;
							// Width falls back to 120 px, height to 45 px, and font to 12 pt Arial
							// whenever the column is DBNull, "0" or empty. Any other value goes
							// through Convert.ToInt32, so text that is not an integer throws and
							// ends the load.
							newButton.Width = (!DBNull.Value.Equals(ds1.Rows[k]["BUTTONWIDTH"]) && ds1.Rows[k]["BUTTONWIDTH"].ToString() != "0" && ds1.Rows[k]["BUTTONWIDTH"].ToString() != "") ? Convert.ToInt32(ds1.Rows[k]["BUTTONWIDTH"]) : 120;
                            newButton.Height = (!DBNull.Value.Equals(ds1.Rows[k]["BUTTONHEIGHT"]) && ds1.Rows[k]["BUTTONHEIGHT"].ToString() != "0" && ds1.Rows[k]["BUTTONHEIGHT"].ToString() != "") ? Convert.ToInt32(ds1.Rows[k]["BUTTONHEIGHT"]) : 45;
                            newButton.Font = (!DBNull.Value.Equals(ds1.Rows[k]["BUTTONFONTSIZE"]) && ds1.Rows[k]["BUTTONFONTSIZE"].ToString() != "0" && ds1.Rows[k]["BUTTONFONTSIZE"].ToString() != "") ? new Font("Arial", Convert.ToInt32(ds1.Rows[k]["BUTTONFONTSIZE"])) : new Font("Arial", 12);
                            // MENUCOLOUR is parsed as an HTML colour, such as "#FFFFFF" or a
                            // colour name, and used for the text colour. DBNull gives white.
                            newButton.ForeColor = (!DBNull.Value.Equals(ds1.Rows[k]["MENUCOLOUR"]) ? ColorTranslator.FromHtml(ds1.Rows[k]["MENUCOLOUR"].ToString()) : Color.White);

                            Color[] iColor = new Color[3];
                            // The stored gradient is used only when all three colours are present
                            // and non-empty. If any one is missing, all three fall back together
                            // to white, burly wood and maroon.
                            if (!DBNull.Value.Equals(ds1.Rows[k]["BUTTONCOLOR1"]) && ds1.Rows[k]["BUTTONCOLOR1"].ToString() != "" && !DBNull.Value.Equals(ds1.Rows[k]["BUTTONCOLOR2"]) && ds1.Rows[k]["BUTTONCOLOR2"].ToString() != "" && !DBNull.Value.Equals(ds1.Rows[k]["BUTTONCOLOR3"]) && ds1.Rows[k]["BUTTONCOLOR3"].ToString() != "")
                            {
                                iColor[0] = ColorTranslator.FromHtml(ds1.Rows[k]["BUTTONCOLOR1"].ToString());
                                iColor[1] = ColorTranslator.FromHtml(ds1.Rows[k]["BUTTONCOLOR2"].ToString());
                                iColor[2] = ColorTranslator.FromHtml(ds1.Rows[k]["BUTTONCOLOR3"].ToString());
                            } else
                            {
                                iColor[0] = Color.White;
                                iColor[1] = Color.BurlyWood;
                                iColor[2] = Color.Maroon;
                            }

                            // Gradient stops sit at the start, middle and end, one stop per colour
                            // in iColor.
                            float[] iPoint = new float[] {0.0F, 0.5F, 1.0F};
                            newButton.ColorFillBlend.iColor = iColor;
                            newButton.ColorFillBlend.iPoint = iPoint;

                            MelroLor.SharedObjects.Controls.ExButton.CornersProperty cornersProp = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                            // The radius applies to all four corners. DBNull or an empty value
                            // gives square corners (0).
                            cornersProp.All = (!DBNull.Value.Equals(ds1.Rows[k]["BUTTONCORNER"]) && ds1.Rows[k]["BUTTONCORNER"].ToString() != "") ? Convert.ToInt32(ds1.Rows[k]["BUTTONCORNER"]) : 0;
                            newButton.Corners = cornersProp;

                            newButton.TextShadowShow = false;

                            // MENUNUMBER is kept in AccessibleDescription. MenuButton_Click reads
                            // it back as MenuItemidnumber and converts it to int for its
                            // report-section and price queries.
                            newButton.AccessibleDescription = ds1.Rows[k]["MENUNUMBER"].ToString();

                            // --calculate how many menu items in one row--
                            int numofitem = (int)(this.pnlMenu.Width / (newButton.Width + SpaceBetweenButtonsHoricontal));
                            // This is the number of buttons that fit across the panel. For
                            // example, with a 600 px panel and 120 px buttons plus 5 px spacing,
                            // 600 / 125 = 4. If a button is wider than the panel, one button per
                            // row is used.
                            int MenuButtonPerRow = Math.Max(1, numofitem);
                            string itemsecondLang = this.menuItemSecondLangNames[j][k];

                            newButton.Text = MenuItemName;
                            // An empty Tag deserializes to null, so GetTagPartsObject returns a
                            // fresh default MelroLorButtonInformation. Every field set below
                            // starts from its default value.
                            newButton.Tag = "";

                            // -- set button information --
                            MelroLorButtonInformation buttonInfo = this.GetTagPartsObject(newButton.Tag.ToString());
                            // From here on, each field is set on buttonInfo and the whole object
                            // is serialized into the Tag again. The Tag therefore always holds
                            // every field set so far, and the final serialization after vatAmount
                            // is what MenuButton_Click reads.
                            buttonInfo.menuItemSecondLangName = itemsecondLang;
                            // -- set button information END--

                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);

                            // A positive category printer number overrides the item's own
                            // MMKITCHENPRINTER. For example, CategoryPrinterNo1 = 3 gives 3 for
                            // every item in the category, while 0 uses the item's value, or 0 when
                            // that is DBNull. The same rule applies below to the label printer,
                            // the kitchen screen and printers 2 to 4. Convert.ToInt16 throws on
                            // values outside the short range.
                            string printerNo = (this.CategoryPrinterNo1 <= 0 ? (DBNull.Value.Equals(ds1.Rows[k]["MMKITCHENPRINTER"]) ? "0" : ds1.Rows[k]["MMKITCHENPRINTER"].ToString()) : (this.CategoryPrinterNo1.ToString()));
                            buttonInfo.kitchenPrinterNo1 = Convert.ToInt16(printerNo);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);

                            // -- set tag value has ActiveToppings --
                            bool hasActiveToppings = (!DBNull.Value.Equals(ds1.Rows[k]["MATITEMS"]) && ds1.Rows[k]["MATITEMS"].ToString().Trim() != "");
                            // MATITEMS counts as active toppings only when it is not DBNull and
                            // not blank after trimming. The flag is stored as 1 or 0, and a 1
                            // sends clicks on this button to the Dressing form.
                            buttonInfo.hasActiveToppings = (hasActiveToppings == true ? (short)1 : (short)0);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);

                            // -- set tag value has quickFindCode --
                            string quickFindCode = (!DBNull.Value.Equals(ds1.Rows[k]["MENUQUICKFIND"]) ? ds1.Rows[k]["MENUQUICKFIND"].ToString() : "0");
                            // The code is copied unchanged into cart column 15 whenever this item
                            // is added.
                            buttonInfo.quickFindCode = quickFindCode;
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);

                            // -- set tag value for label printer --
                            printerNo = this.CategoryLabelPrinterNo <= 0 ? (DBNull.Value.Equals(ds1.Rows[k]["MENULABELPRINTER"]) ? "0" : ds1.Rows[k]["MENULABELPRINTER"].ToString()) : (this.CategoryLabelPrinterNo.ToString());
                            buttonInfo.labelPrinterNo = Convert.ToInt16(printerNo);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);
                            // -- set tag value for label printer END--

                            // -- set tag value for kitchen screen --
                            printerNo = (this.CategoryKitchenScreenNo <= 0 ? (DBNull.Value.Equals(ds1.Rows[k]["KITCHEN_SCREEN"]) ? "0" : ds1.Rows[k]["KITCHEN_SCREEN"].ToString()) : (this.CategoryKitchenScreenNo.ToString()));
                            buttonInfo.kitchenScreenNo = Convert.ToInt16(printerNo);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);
                            // -- set tag value for kitchen screen END --

                            // -- set index value for menu item button --
                            buttonInfo.buttonIndex = buttonArrayIndex;
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);
                            // -- set index value for menu item button END --

                            // -- Location & button per rows check section & Events --
                            newButton.Left = X;
                            newButton.Top = Y;

                            // This is the wrap rule. After every MenuButtonPerRow-th button, the
                            // cursor returns to X = 1 and moves down by this button's height plus
                            // 5 px. With 4 buttons per row, k = 3 wraps, so k = 4 starts the
                            // second row. Any other button moves the cursor right by its width
                            // plus 5 px.
                            if (((k + 1) % MenuButtonPerRow == 0) && (k > 0))
                            {
                                X = 1;
                                Y = Y + newButton.Height + SpaceBetweenButtonsVertical;
                            }
                            else
                            {
                                X = X + newButton.Width + SpaceBetweenButtonsHoricontal;
                            }

                            // Every item button shares the single MenuButton_Click handler, which
                            // identifies the item through AccessibleDescription and the Tag.
                            newButton.Click += MenuButton_Click;
                            // -- Location & button per rows check section & Events END --

                            // -- message details --
                            int dressingNumber = this.menuItemToppingNumbers[j][buttonArrayIndex];

                            // Each item gets one Dressing form, built from the item's id, name,
                            // topping count and second-language name, the category's entries of
                            // YESNODRESSING1 and HALF_OPTION1, and the category's lists. The
                            // instance is kept, and MenuButton_Click shows this same form each
                            // time the item needs options.
                            Offers.Dressing MyChildDressing = new MelroLor.Offers.Dressing(this.menuItemIds[j][buttonArrayIndex], this.menuItemNames[j][buttonArrayIndex], dressingNumber, YESNODRESSING1[j], HALF_OPTION1[j], menuItemIds[j], menuItemNames[j], menuItemToppingNumbers[j], MainMenuidnumber.ToString(), menuItemSecondLangNames[j][buttonArrayIndex]);
                            DressingList.Add(MyChildDressing);
                            // Indices run across all categories, not per category. If category 0
                            // has 5 items they get 0 to 4, and the first item of category 1 gets
                            // 5.
                            buttonInfo.dressingIndex = DressingList.Count - 1;
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);
                            // -- message details END--

                            // -- Set Printer No2, 3, 4 to Tag --
                            printerNo = this.CategoryPrinterNo2 <= 0 ? (DBNull.Value.Equals(ds1.Rows[k]["KITCHEN_PRINTER_2"]) ? "0" : ds1.Rows[k]["KITCHEN_PRINTER_2"].ToString()) : (this.CategoryPrinterNo2.ToString());
                            buttonInfo.kitchenPrinterNo2 = Convert.ToInt16(printerNo);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);

                            printerNo = this.CategoryPrinterNo3 <= 0 ? (DBNull.Value.Equals(ds1.Rows[k]["KITCHEN_PRINTER_3"]) ? "0" : ds1.Rows[k]["KITCHEN_PRINTER_3"].ToString()) : (this.CategoryPrinterNo3.ToString());
                            buttonInfo.kitchenPrinterNo3 = Convert.ToInt16(printerNo);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);

                            printerNo = this.CategoryPrinterNo4 <= 0 ? (DBNull.Value.Equals(ds1.Rows[k]["KITCHEN_PRINTER_4"]) ? "0" : ds1.Rows[k]["KITCHEN_PRINTER_4"].ToString()) : (this.CategoryPrinterNo4.ToString());
                            buttonInfo.kitchenPrinterNo4 = Convert.ToInt16(printerNo);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);
                            // -- Set Printer No2, 3, 4 to Tag - END--

                            string vatSettings = (DBNull.Value.Equals(ds1.Rows[k]["MMVATSETTINGS"]) ? "0" : ds1.Rows[k]["MMVATSETTINGS"].ToString());
                            // MMVATSETTINGS must fit a short; DBNull gives 0.
                            buttonInfo.vatSettings = Convert.ToInt16(vatSettings);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);


                            string itemVatAmount = (DBNull.Value.Equals(ds1.Rows[k]["VAT_AMOUNT"]) ? "0" : ds1.Rows[k]["VAT_AMOUNT"].ToString());
                            buttonInfo.vatAmount = Convert.ToDouble(itemVatAmount);
                            newButton.Tag = JsonConvert.SerializeObject(buttonInfo);

                            this.MenuPanels[j].Controls.Add(newButton);
                            // All category panels are stacked at the same spot in pnlMenu, and
                            // each one starts hidden.
                            MenuPanels[j].Visible = false;
                            this.pnlMenu.Controls.Add(this.MenuPanels[j]);

                            buttonArrayIndex = buttonArrayIndex + 1;
                        }
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadMenuItems");
			}

		}



        /// <summary>
        /// Adds the clicked item to DgvCart. After the optional customer-detail check, it looks up
        /// the item's report-section order and its TBLPRICE rows. An item with at most one price
        /// and neither flag set is added directly. Otherwise its Dressing form from DressingList is
        /// shown, and the form's first result row is copied in. Exceptions are logged, and the
        /// click then adds nothing further.
        /// </summary>
        private void MenuButton_Click(object sender, EventArgs e)
        {
            try
            {
                // When ForceCutomerDetail is on, DELIVERY needs a phone number other than the bare
                // default area code, plus house number, street and postcode. COLLECTION needs a
                // phone number and a customer name. Other order types are not checked. A failed
                // check opens tab index 1 and adds nothing.
                if (Settings.ForceCutomerDetail == true)
                {
                    switch (this._selectedOrderType)
                    {
                        case "DELIVERY":
                            if (string.IsNullOrWhiteSpace(this.txtTelNumber.Text) || this.txtTelNumber.Text.Trim() == Settings.DefaultAreaCode || string.IsNullOrWhiteSpace(this.txtHouseNo.Text) || string.IsNullOrWhiteSpace(this.txtStreet.Text) || string.IsNullOrWhiteSpace(this.txtPostCode.Text))
                            {
                                MessageManager.ShowMessageBox("Please get customer details before taking order!");
                                this.tbcustomerBill.SelectedIndex = 1;
                                return;
                            }
                            break;
                        case "COLLECTION":
                            if (string.IsNullOrWhiteSpace(this.txtTelNumber.Text) || this.txtTelNumber.Text.Trim() == Settings.DefaultAreaCode || string.IsNullOrWhiteSpace(this.txtCustomerName.Text))
                            {
                                MessageManager.ShowMessageBox("Please get customer details before taking order!");
                                this.tbcustomerBill.SelectedIndex = 1;
                                return;
                            }
                            break;
                    }
                }


                // When the check passes, the first tab is selected before anything else, so it
                // stays selected even if the click later fails.
                this.tbcustomerBill.SelectedIndex = 0;

                string itemsectionName = "";
                string itemFlavourName = "";

                EasyPosButton btn = sender as EasyPosButton;
                // Only EasyPosButton senders are handled. Any other sender returns here, after the
                // tab switch above.
                if (btn == null) return;

                MenuItemidnumber = (btn).AccessibleDescription;

                // All per-item settings come from the Tag JSON written by LoadMenuItems. An
                // unreadable Tag yields default values rather than an exception.
                MelroLorButtonInformation buttonInfo = this.GetTagPartsObject(btn.Tag.ToString());
                string itemsecondLang = buttonInfo.menuItemSecondLangName;
                short hasActiveToppings = buttonInfo.hasActiveToppings;
                short hasMultiplePrices = buttonInfo.hasMultiplePrices; 
                string quickFindCode = buttonInfo.quickFindCode;
                // The number stored on the button already includes its own category's override.
                short labelPrintNo = buttonInfo.labelPrinterNo;
                int dressingIndex = buttonInfo.dressingIndex;
                short itemPrinterNo2 = buttonInfo.kitchenPrinterNo2;
                short itemPrinterNo3 = buttonInfo.kitchenPrinterNo3;
                short itemPrinterNo4 = buttonInfo.kitchenPrinterNo4;
                short itemKitchenScreenNo = buttonInfo.kitchenScreenNo;
                short itemVatSettings = buttonInfo.vatSettings;
                double itemVatAmount = buttonInfo.vatAmount;

                MenuItemName = btn.Text;

                // Quabti is the value for cart column 0 and is later parsed as an int for the
                // screen customer display. qty holds "9999" for cart column 6 unless the
                // report-section query finds a SECTION_ORDER.
                string Quabti = "1";
                string Amount;
                string qty = "9999";

                // This joins the item's MMREPORTSECTION to REPORT_SECTIONS. The first row with a
                // non-empty SECTION_ORDER replaces qty, and an item with no matching section keeps
                // 9999.
                string reportSection = "SELECT b.SECTION_ORDER FROM TBLMENU a, REPORT_SECTIONS b WHERE a.MMREPORTSECTION = b.SECTION_ID AND a.MENUNUMBER = @menuNumber";

                if (DatabaseManager.ConnectToDataBase())
                {
                    var cmd = new NpgsqlCommand(reportSection, DatabaseManager.fbcon);
                    cmd.Parameters.AddWithValue("@menuNumber", Convert.ToInt32(MenuItemidnumber));
                    NpgsqlDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        if (reader.HasRows && !string.IsNullOrEmpty(reader[0].ToString()))
                        {
                            qty = reader[0].ToString();
                            break;
                        }
                    }
                    reader.Close();
                }

                // Every price row of the item is read. The row count then decides whether the item
                // can go straight into the cart.
                string pricesize = "SELECT PRICENUMBER, SIZENUMBER, MODELNUMBER, PRICE, TAKEAWAY_PRICE, EATIN_PRICE FROM TBLPRICE WHERE MENUNUMBER = @menuNumber";
                DataTable ds1 = new DataTable();
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    NpgsqlCommand cmd1 = new NpgsqlCommand(pricesize, DatabaseManager.fbcon);
                    cmd1.Parameters.AddWithValue("@menuNumber", Convert.ToInt32(MenuItemidnumber));
                    var reader = cmd1.ExecuteReader();
                    ds1.Load(reader);
                    reader.Close();
                }
                int recnumberp = ds1.Rows.Count;

                // This is the direct path: zero or one price row, and neither hasMultiplePrices
                // nor hasActiveToppings set. With zero rows, the ds1.Rows[0] reads below throw,
                // the catch logs the error, and no row is added.
                if (recnumberp <= 1 && hasMultiplePrices == 0 && hasActiveToppings == 0)
                {
                    string sizename = "None";
                    string modelname = "None";

                    if (recnumberp > 0)
                    {
                        // Size and model names default to "None" and are only looked up when a
                        // price row exists. If several rows match, the last one with a non-empty
                        // name wins. Its second-language column goes to itemFlavourName for the
                        // size and to itemsectionName for the model, and those values feed
                        // ButtonName1.
                        string sizen = "SELECT SIZENAME, SIZESECONDLANG FROM TBLSIZE WHERE SIZENUMBER = @sizeNumber";

                        if (DatabaseManager.ConnectToDataBase())
                        {
                            var cmd = new NpgsqlCommand(sizen, DatabaseManager.fbcon);
                            cmd.Parameters.AddWithValue("@sizeNumber", ds1.Rows[0]["SIZENUMBER"]);
                            NpgsqlDataReader reader = cmd.ExecuteReader();
               

                            while (reader.Read())
                            {
                                if (!string.IsNullOrEmpty(reader[0].ToString()))
                                {
                                    sizename = reader[0].ToString();
                                    itemFlavourName = reader[1].ToString();
                                }
                            }
                            reader.Close();
                        }

                        string modeln = "SELECT MODELNAME, MODELSECONDLANG FROM TBLMODEL WHERE MODELNUMBER = @modelNumber";

                        if (DatabaseManager.ConnectToDataBase())
                        {
                            var cmd2 = new NpgsqlCommand(modeln, DatabaseManager.fbcon);
                            cmd2.Parameters.AddWithValue("@modelNumber", ds1.Rows[0]["MODELNUMBER"]);
                            NpgsqlDataReader reader = cmd2.ExecuteReader();

                            while (reader.Read())
                            {
                                if (!string.IsNullOrEmpty(reader[0].ToString()))
                                {
                                    modelname = reader[0].ToString();
                                    itemsectionName = reader[1].ToString();
                                }
                            }
                            reader.Close();
                        }
                    }
  
                    string ButtonName0;
                    string ButtonName1;
                    // These are the display names in both languages. For "Pizza" with size "Large"
                    // and model "None", the result is "Pizza (Large) ". With both names found it
                    // is "Pizza (Large/Thin) ", and with neither it is just "Pizza ".
                    if ((sizename == "None" && modelname == "None") || (sizename == "" && modelname == ""))
                    {
                        ButtonName0 = MenuItemName + " ";
                        ButtonName1 = itemsecondLang + " ";
                    }
                    else if (sizename == "None")
                    {
                        ButtonName0 = MenuItemName + " (" + modelname + ") ";
                        ButtonName1 = itemsecondLang + " (" + itemsectionName + ") ";
                    }
                    else if (modelname == "None")
                    {
                        ButtonName0 = MenuItemName + " (" + sizename + ") ";
                        ButtonName1 = itemsecondLang + " (" + itemFlavourName + ") ";
                    }
                    else
                    {
                        ButtonName0 = MenuItemName + " (" + sizename + "/" + modelname + ") ";
                        ButtonName1 = itemsecondLang + " (" + itemFlavourName + "/" + itemsectionName + ") ";
                    }

                    // The line id joins marker letters with numbers. For example, SIZENUMBER 2,
                    // MODELNUMBER 1, MainMenuidnumber 5, TypeItemYesNoDressing 0, Typeidnumber 3
                    // and item 17 give "S2M1A5D0QT3H0I17TSPN". The QT part sits just before H0I,
                    // the same place where the dressing path inserts it.
                    string itemid =  "S" + ds1.Rows[0]["SIZENUMBER"] + "M" + ds1.Rows[0]["MODELNUMBER"] + "A" + MainMenuidnumber + "D" + TypeItemYesNoDressing + "QT" + Typeidnumber + "H0I" + MenuItemidnumber + "TSPN";

                    // The price column depends on the order type. DELIVERY and any unlisted type
                    // use PRICE, COLLECTION and TAKEAWAY share TAKEAWAY_PRICE, and EATIN uses
                    // EATIN_PRICE.
                    switch (this._selectedOrderType)
                    {
                        case "DELIVERY":
                            Amount = ds1.Rows[0]["PRICE"].ToString();
                            break;
                        case "COLLECTION":
                        case "TAKEAWAY":
                            Amount = ds1.Rows[0]["TAKEAWAY_PRICE"].ToString();
                            break;
                        case "EATIN":
                            Amount = ds1.Rows[0]["EATIN_PRICE"].ToString();
                            break;
                        default:
                            Amount = ds1.Rows[0]["PRICE"].ToString();
                            break;
                    }

                    // The amount is reformatted to two decimals, so "4.5" becomes "4.50". A DBNull
                    // price gives an empty string, which Convert.ToDecimal rejects; the catch then
                    // logs the error and nothing is added.
                    Amount = Convert.ToDecimal(Amount).ToString("0.00");


                    // Removes the "(0/0)" that appears when both the size and model names are "0",
                    // so "Pizza (0/0) " shows as "Pizza  ".
                    ButtonName0 = ButtonName0.Replace("(0/0)", "");
                    ButtonName1 = ButtonName1.Replace("(0/0)", "");

                    // Values are positional and must follow DgvCart's column order. The dressing
                    // path below writes the same columns by index, so any change to the columns
                    // has to be made in both places. Column 7 is left null, and columns 13, 14, 20
                    // and 27 are set to 0.
                    this.DgvCart.Rows.Add(Quabti, itemid, ButtonName0, Amount, "", "1", qty, null, Typeidnumber, Convert.ToInt32(MenuItemidnumber), ds1.Rows[0]["SIZENUMBER"].ToString(), ButtonName1, buttonInfo.kitchenPrinterNo1, 0, 0, quickFindCode, labelPrintNo, dressingIndex, "0", ds1.Rows[0]["MODELNUMBER"].ToString(), 0, itemPrinterNo2, itemPrinterNo3, itemPrinterNo4, ds1.Rows[0]["PRICE"].ToString(), ds1.Rows[0]["TAKEAWAY_PRICE"].ToString(), ds1.Rows[0]["EATIN_PRICE"].ToString(), 0, itemKitchenScreenNo, TypeName, Food_Group_Name, itemVatAmount);

                    string itemDescriptionToUpperChar = ButtonName0.ToUpper();
                    // The first display line gets the upper-cased name, and the second gets "PRICE
                    // = " with the amount, for example "PRICE = 4.50".
                    string itemPriceToUpperChar = "PRICE = " + Convert.ToDouble(Amount).ToString("0.00");

                    UpdateCustomerDisplay(itemDescriptionToUpperChar, 1, itemPriceToUpperChar, 2);

                    // The newly added last row is made current and selected, and then the cart is
                    // sorted ascending by the SORT column and repainted. GetPriceRefreshed is
                    // called only after the row is in place and sorted.
                    this.DgvCart.CurrentRow.Selected = false;
                    this.DgvCart.CurrentCell = this.DgvCart[0,this.DgvCart.Rows.Count - 1];
                    this.DgvCart.CurrentRow.Selected = true;
                    this.DgvCart.Update();
                    this.DgvCart.Sort(this.SORT, ListSortDirection.Ascending);
                    this.DgvCart.Refresh();

                    GetPriceRefreshed();

                    AddToScreenCustomerDisplay(Convert.ToInt32(Quabti), itemDescriptionToUpperChar, Convert.ToDecimal(Amount), qty);

                }
                else if (recnumberp > 1 || (hasMultiplePrices == 1) || (hasActiveToppings == 1))
                {
                    // This branch is reached when there are several price rows or either flag is
                    // 1. The Dressing form is reused from DressingList and is given the current
                    // order type before every ShowDialog. Any result other than OK adds nothing.
                    this.DressingList[dressingIndex].SelectedOrderType = this._selectedOrderType;
                    if (this.DressingList[dressingIndex].ShowDialog() == DialogResult.OK)
                    {

                        // The form's results grid is found by control name, and only its first row
                        // is read. Its columns are: 0 the line id, 1 the description, 3 cart
                        // column 4, 4 the size number, 5 the model number, 6 to 8 the three
                        // prices, and 9 a VAT value.
                        DataGridView dataGridViewResults = (DataGridView)(this.DressingList[dressingIndex].Controls["dataGridViewResults"]);


                        // The row count is taken before Rows.Add, so index addresses the new row.
                        // The cells are then filled one by one, at the same positions the direct
                        // path passes to Rows.Add.
                        int index = this.DgvCart.Rows.Count;
                        this.DgvCart.Rows.Add();
                        this.DgvCart[0, index].Value = 1;


                        // ---Generate Variable Order Id---
                        string currentOrderId = dataGridViewResults[0, 0].Value.ToString();

                        // Inserts the QT segment with Typeidnumber before the first H0I or H1I
                        // marker. For example, "S2M1A5D0H1I17TSPN" with Typeidnumber 3 becomes
                        // "S2M1A5D0QT3H1I17TSPN". An id with neither marker is kept as it is.
                        if (currentOrderId.Contains("H0I"))
                        {
                            // -- Half option is not available --
                            currentOrderId = currentOrderId.Insert(currentOrderId.IndexOf("H0I"), "QT" + Typeidnumber);
                        } else if (currentOrderId.Contains("H1I")) {
                            // -- Half option is available --
                            currentOrderId = currentOrderId.Insert(currentOrderId.IndexOf("H1I"), "QT" + Typeidnumber);
                        }

                        this.DgvCart[1, index].Value = currentOrderId;
                        this.DgvCart[2, index].Value = dataGridViewResults[1, 0].Value.ToString();
                        this.DgvCart[2, index].Value = this.DgvCart[2, index].Value.ToString().Replace("(0/0)", "");

                        // The three prices come from the results row and are chosen per order type
                        // by the same rule as in the direct path. They are also stored unformatted
                        // in cart columns 24 to 26.
                        Double defaultPrice = Convert.ToDouble(dataGridViewResults[6, 0].Value);
                        Double defaultTakeawayPrice = Convert.ToDouble(dataGridViewResults[7, 0].Value);
                        Double defaultEatInPrice = Convert.ToDouble(dataGridViewResults[8, 0].Value);
                        string itemVatAmountStr = dataGridViewResults[9, 0].Value.ToString();

                        switch (this._selectedOrderType)
                        {
                            case "DELIVERY":
                                Amount = defaultPrice.ToString("0.00"); ;
                                break;
                            case "COLLECTION":
                            case "TAKEAWAY":
                                Amount = defaultTakeawayPrice.ToString("0.00"); ;
                                break;
                            case "EATIN":
                                Amount = defaultEatInPrice.ToString("0.00"); ;
                                break;
                            default:
                                Amount = defaultPrice.ToString("0.00"); ;
                                break;
                        }

                        this.DgvCart[3, index].Value = Amount;
                        this.DgvCart[4, index].Value = dataGridViewResults[3, 0].Value.ToString();
                        this.DgvCart[5, index].Value = "1";
                        this.DgvCart[6, index].Value = qty;
                        this.DgvCart[8, index].Value = Typeidnumber;
                        this.DgvCart[9, index].Value = Convert.ToInt32(MenuItemidnumber);
                        this.DgvCart[10, index].Value = dataGridViewResults[4, 0].Value.ToString();
                        // Column 11 receives the text from the results grid's column 9 here, while
                        // column 31 gets the VAT amount from the button Tag.
                        this.DgvCart[11, index].Value = itemVatAmountStr;
                        this.DgvCart[12, index].Value = buttonInfo.kitchenPrinterNo1;
                        this.DgvCart[15, index].Value = quickFindCode;
                        this.DgvCart[16, index].Value = labelPrintNo;
                        // dressingIndex goes to column 17 in both paths, which links the cart line
                        // back to its Dressing form in DressingList.
                        this.DgvCart[17, index].Value = dressingIndex;
                        this.DgvCart[18, index].Value = "0";
                        this.DgvCart[19, index].Value = dataGridViewResults[5, 0].Value.ToString();

                        this.DgvCart[21, index].Value = itemPrinterNo2;
                        this.DgvCart[22, index].Value = itemPrinterNo3;
                        this.DgvCart[23, index].Value = itemPrinterNo4;
                        this.DgvCart[24, index].Value = defaultPrice;
                        this.DgvCart[25, index].Value = defaultTakeawayPrice;
                        this.DgvCart[26, index].Value = defaultEatInPrice;
                        this.DgvCart[27, index].Value = 0;
                        this.DgvCart[28, index].Value = itemKitchenScreenNo;
                        this.DgvCart[29, index].Value = TypeName;
                        this.DgvCart[30, index].Value = Food_Group_Name;
                        this.DgvCart[31, index].Value = itemVatAmount;

                        // Lines whose description contains "Half and Half Charge" get an 82 px row
                        // height, while all other lines keep the grid's default height.
                        if (dataGridViewResults[1, 0].Value.ToString().Contains("Half and Half Charge"))
                        {
                            this.DgvCart.Rows[index].Height = 82;
                        }

                        // -- Customer Display --
                        string itemDescriptionToUpperChar = dataGridViewResults[1, 0].Value.ToString().ToUpper();
                        // Here the second display line is the bare amount, without the "PRICE = "
                        // prefix used in the direct path.
                        UpdateCustomerDisplay(itemDescriptionToUpperChar, 1, Convert.ToDouble(Amount).ToString("0.00"), 2);

                        this.DgvCart.CurrentRow.Selected = false;
                        this.DgvCart.CurrentCell = this.DgvCart[0, index];
                        this.DgvCart.CurrentRow.Selected = true;
                        this.DgvCart.Sort(this.SORT, ListSortDirection.Ascending);
                        this.DgvCart.Refresh();
                        GetPriceRefreshed();
                        AddToScreenCustomerDisplay(1, itemDescriptionToUpperChar, Convert.ToDecimal(Amount), qty);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MenuButton_Click");
            }
        }



        /// <summary>
        /// Reads a button Tag as JSON MelroLorButtonInformation and never returns null. An empty
        /// string, which deserializes to null, and text that fails to parse both give a new default
        /// instance, so callers can read fields straight away.
        /// </summary>
        private MelroLorButtonInformation GetTagPartsObject(string value)
        {
            try
            {
                MelroLorButtonInformation buttonInformation = JsonConvert.DeserializeObject<MelroLorButtonInformation>(value);
                if (buttonInformation == null) return new MelroLorButtonInformation();
                return buttonInformation;
            }
            catch (Exception)
            {
                return new MelroLorButtonInformation();
            }
        }

        /// <summary>
        /// Shows a caller on the phone-line button for lineNumber and records the call. A call from
        /// another thread is re-sent to the UI thread with Invoke, which waits until the UI thread
        /// has run it, and then returns.
        /// </summary>
        private void UpdateTelephoneNumber(string PhoneNumber, string CallDate, string CallTime, int lineNumber)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() => UpdateTelephoneNumber(PhoneNumber, CallDate, CallTime, lineNumber)));
                    return;
                }
                buttontelephone[lineNumber].Text = PhoneNumber;
                lineNumber++;

                // Blank or whitespace-only numbers are not broadcast, but they are still logged as
                // ANSWERED below, and the customer tab is still selected.
                if (PhoneNumber.Trim() != "") {
                    BroadCastCallerId(PhoneNumber.Trim(), lineNumber);
   
                }

                LogCallHistory(PhoneNumber, "ANSWERED", 1, lineNumber);
                
                // This runs on the UI thread, so the tab is switched directly.
                SetCustomerTab();

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateTelephoneNumber");
            }
        }

        /// <summary>
        /// Selects tab index 1 of tbcustomerBill, the same tab that MenuButton_Click opens when
        /// customer details are missing.
        /// </summary>
        private void SetCustomerTab()
        {
            tbcustomerBill.SelectedIndex = 1;
        }
    }
}
