/*
 * Builds the special-offer area of the main page from database tables: one category button for
 * each menu type that has an offer live right now and, for each of those buttons, a hidden panel
 * holding that type's live offer buttons. LoadOfferCategories reads the active offer numbers and
 * all offers. It filters each offer by active list, sales channel, weekday, hour window and date
 * window, and adds a category button styled from TBLMENUTYPE. It then calls SpecialOffers_Load,
 * which depends on the category buttons sitting in pnlOfferCategories at the same indexes as
 * BtnArraySpecialType, and builds OffersMenuPanels in that order. Clicking a category, or the
 * automatic click on the first one, ticks that button, stores its menu type in SpecialOfferTypeID
 * and brings its panel to the front. Each method catches its own errors and writes them to the
 * error log, leaving whatever it built so far in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using MelroLor.SharedObjects.Helpers;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Rebuilds pnlOfferCategories and, through SpecialOffers_Load, the offer panels. It does
        /// nothing when MainMenuidnumber is negative or the database connection fails. Button order
        /// follows SPECIALOFFERORDER: a menu type gets its button at the position of its first
        /// offer that passes every filter.
        /// </summary>
        private void LoadOfferCategories()
        {
            try
            {
                if (this.MainMenuidnumber >= 0 && DatabaseManager.ConnectToDataBase())
                {
                    // Main-menu number of the last category button placed. The starting -1 can
                    // send the first button through the position reset, which changes nothing
                    // because the position already is (3, 2).
                    int previousMenuNumber = -1;
                    // Clearing first matters because SpecialOffers_Load sizes OffersMenuPanels by
                    // this panel's control count and pairs control i with BtnArraySpecialType[i].
                    // Leftover buttons from an earlier load would break that pairing.
                    this.pnlOfferCategories.Controls.Clear();
                    // One entry per non-empty SPOFFERITEMS value; each holds offer numbers as text
                    // and is searched with HelperFunctions.ContainsNumber below.
                    List<string> activeOfferItems = new List<string>();
                    // Menu type values already handled during this call, so a type gets at most
                    // one button even when several of its offers are live.
                    List<string> addedMenuTypes = new List<string>();
                    // Next button position in pixels inside pnlOfferCategories; buttons stack
                    // downward in columns starting at (3, 2).
                    int buttonLeft = 3;
                    int buttonTop = 2;
                    addedMenuTypes.Clear();
                    // DatabaseManager.fbcon is one shared connection, and Npgsql allows only one
                    // open reader per connection, so every reader in this file is closed before
                    // the next command runs.
                    NpgsqlDataReader activeItemsReader = (new NpgsqlCommand("SELECT a.SPOFFERITEMS,a.MMNUMBER FROM TBLSPOFFERACTIVEMAINMENU a order by a.MMNUMBER ", DatabaseManager.fbcon)).ExecuteReader(CommandBehavior.Default);
                    while (activeItemsReader.Read())
                    {
                        string offerItems = activeItemsReader[0].ToString();
                        if (offerItems != "")
                        {
                            activeOfferItems.Add(offerItems);
                        }
                    }
                    activeItemsReader.Close();
                    DataTable offersTable = new DataTable();
                    // Loaded into a DataTable so columns can be read by index below: 0 number, 3
                    // type, 4 to 6 and 15 channel flags, 7 days, 8 to 10 hour window, 11 to 13
                    // date window, 14 menu type.
                    NpgsqlDataReader offersReader = (new NpgsqlCommand("SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE, a.SPECIALOFFERDELIVERY, a.SPECIALOFFERTAKEAWAY, a.SPECIALOFFEREATINSIDE, a.SPECIALOFFERDAYS, a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERCOLLECTION,a.SPECIALOFFERCOLOR, a.OFFERBUTTONWIDTH, a.OFFERBUTTONHEIGHT, a.OFFERBUTTONCORNER, a.OFFERBUTTONCOLOR1, a.OFFERBUTTONCOLOR2, a.OFFERBUTTONCOLOR3, a.BUTTONFONTSIZE  FROM TBLSPECIALOFFER a order by a.SPECIALOFFERORDER ", DatabaseManager.fbcon)).ExecuteReader(CommandBehavior.Default);
                    offersTable.Load(offersReader);
                    offersReader.Close();
                    // Static array sized to every offer row, though only the first categoryCount
                    // slots receive buttons. An empty offer table leaves it as a zero-length array
                    // and nothing is built.
                    MainPage.BtnArraySpecialType = new EasyPosButtonLib.EasyPosButton[offersTable.Rows.Count];
                    if (offersTable.Rows.Count > 0)
                    {
                        this.BtnArraySpecialItemName = new EasyPosButtonLib.EasyPosButton[offersTable.Rows.Count];
                        // categoryCount counts the buttons added so far. It is both the next slot
                        // in BtnArraySpecialType and the index written into the button's Tag.
                        int categoryCount = 0;
                        // Row of the TBLMENUTYPE result that supplies the category's name and
                        // style; set by the search loop further down.
                        int typeRowIndex = 0;
                        // Each offer passes five filters in turn: active list, sales channel,
                        // weekday, hour window, date window. A failed filter leaves show false and
                        // skips the rest.
                        for (int i = 0; i < offersTable.Rows.Count; i++)
                        {
                            bool show = false;
                            for (int j = 0; j < activeOfferItems.Count; j++)
                            {
                                // The match is on whole numbers within the SPOFFERITEMS text.
                                // Offer number 1 therefore does not count as active in a value
                                // such as "12,30".
                                if (!HelperFunctions.ContainsNumber(activeOfferItems[j], offersTable.Rows[i][0].ToString()))
                                {
                                    continue;
                                }
                                show = true;
                                break;
                            }
                            if (show)
                            {
                                // Channel check: the offer counts if delivery, takeaway,
                                // eat-inside or collection is flagged "1".
                                show = false;
                                if (offersTable.Rows[i][4].ToString() == "1")
                                {
                                    show = true;
                                }
                                else if (offersTable.Rows[i][5].ToString() == "1")
                                {
                                    show = true;
                                }
                                else if (offersTable.Rows[i][6].ToString() == "1")
                                {
                                    show = true;
                                }
                                else if (offersTable.Rows[i][15].ToString() == "1")
                                {
                                    show = true;
                                }
                                // An offer type of "4" hides the offer whatever its channel flags
                                // say.
                                if (offersTable.Rows[i][3].ToString() == "4")
                                {
                                    show = false;
                                }
                                if (show)
                                {
                                    show = false;
                                    // Formatted with the en-GB culture so the English day names
                                    // below match whatever the system language is.
                                    string dayOfWeek = DateTime.Now.ToString("dddd", new System.Globalization.CultureInfo("en-GB"));
                                    // SPECIALOFFERDAYS is a string of flags, one character per day
                                    // with Sunday at index 0, so "0111110" shows the offer Monday
                                    // to Friday only. A value too short for today's index makes
                                    // Substring throw, and the catch then ends the whole load.
                                    if (dayOfWeek == "Sunday" && offersTable.Rows[i][7].ToString().Substring(0, 1) == "1")
                                    {
                                        show = true;
                                    }
                                    else if (dayOfWeek == "Monday" && offersTable.Rows[i][7].ToString().Substring(1, 1) == "1")
                                    {
                                        show = true;
                                    }
                                    else if (dayOfWeek == "Tuesday" && offersTable.Rows[i][7].ToString().Substring(2, 1) == "1")
                                    {
                                        show = true;
                                    }
                                    else if (dayOfWeek == "Wednesday" && offersTable.Rows[i][7].ToString().Substring(3, 1) == "1")
                                    {
                                        show = true;
                                    }
                                    else if (dayOfWeek == "Thursday" && offersTable.Rows[i][7].ToString().Substring(4, 1) == "1")
                                    {
                                        show = true;
                                    }
                                    else if (dayOfWeek == "Friday" && offersTable.Rows[i][7].ToString().Substring(5, 1) == "1")
                                    {
                                        show = true;
                                    }
                                    else if (dayOfWeek == "Saturday" && offersTable.Rows[i][7].ToString().Substring(6, 1) == "1")
                                    {
                                        show = true;
                                    }
                                    if (show)
                                    {
                                        show = false;
                                        // Hour status "0" means no hour limit; any other value
                                        // applies the window from column 9 to column 10.
                                        if (offersTable.Rows[i][8].ToString() == "0")
                                        {
                                            show = true;
                                        }
                                        else
                                        {
                                            string hoursFrom = offersTable.Rows[i][9].ToString();
                                            string hoursTo = offersTable.Rows[i][10].ToString();
                                            DateTime now = DateTime.Now;
                                            // An empty start time becomes a moment a month ahead,
                                            // so the check below fails and the offer stays hidden.
                                            // A time stored without a date is parsed by
                                            // Convert.ToDateTime onto today's date, which turns
                                            // the comparison into a time-of-day check.
                                            DateTime dateTime = (hoursFrom == "" ? DateTime.Now.AddMonths(1) : Convert.ToDateTime(hoursFrom));
                                            // The window is half open: with 11:00 to 15:00 the
                                            // offer shows from 11:00:00 up to, but not including,
                                            // 15:00:00.
                                            if (DateTime.Compare(now, dateTime) >= 0)
                                            {
                                                dateTime = Convert.ToDateTime(hoursTo);
                                                if (DateTime.Compare(now, dateTime) < 0)
                                                {
                                                    show = true;
                                                }
                                            }
                                        }
                                        if (show)
                                        {
                                            show = false;
                                            // Date status "0" means no date limit. Otherwise the
                                            // same half-open check runs on columns 12 and 13, and
                                            // a date without a time counts as that day's midnight,
                                            // so the offer stops at the start of its end date.
                                            if (offersTable.Rows[i][11].ToString() == "0")
                                            {
                                                show = true;
                                            }
                                            else
                                            {
                                                string dateFrom = offersTable.Rows[i][12].ToString();
                                                string dateTo = offersTable.Rows[i][13].ToString();
                                                DateTime now1 = DateTime.Now;
                                                DateTime dateTime1 = Convert.ToDateTime(dateFrom);
                                                if (DateTime.Compare(now1, dateTime1) >= 0)
                                                {
                                                    dateTime1 = Convert.ToDateTime(dateTo);
                                                    if (DateTime.Compare(now1, dateTime1) < 0)
                                                    {
                                                        show = true;
                                                    }
                                                }
                                            }
                                            if (show)
                                            {
                                                DataTable menuTypeTable = new DataTable();
                                                // Only the first live offer of each menu type can
                                                // create a button. The type is recorded before the
                                                // lookup, so a type with no TBLMENUTYPE row is not
                                                // looked up again for later offers.
                                                if (!addedMenuTypes.Contains(offersTable.Rows[i][14].ToString()))
                                                {
                                                    addedMenuTypes.Add(offersTable.Rows[i][14].ToString());
                                                    string categoryName = "";
                                                    if (offersTable.Rows[i][14].ToString() != "-1")
                                                    {
                                                        // Parameterised lookup of the menu type's name, text
                                                        // colour, size, corner, gradient, font size and its
                                                        // main-menu number MMNumber.
                                                        NpgsqlCommand menuTypeCommand = new NpgsqlCommand("SELECT a.TYPENAME,a.TYPECOLOUR,a.TYPEBUTTONWIDTH, a.TYPEBUTTONHEIGHT, a.TYPEBUTTONCORNER, a.TYPEBUTTONCOLOR1, a.TYPEBUTTONCOLOR2, a.TYPEBUTTONCOLOR3, a.BUTTONFONTSIZE,a.MMNumber FROM TBLMENUTYPE AS a where a.TYPENUMBER=@typeNumber", DatabaseManager.fbcon);
                                                        menuTypeCommand.Parameters.AddWithValue("typeNumber", Convert.ToInt32(offersTable.Rows[i][14]));
                                                        NpgsqlDataReader menuTypeReader = menuTypeCommand.ExecuteReader(CommandBehavior.Default);
                                                        menuTypeTable.Load(menuTypeReader);
                                                        menuTypeReader.Close();
                                                        typeRowIndex = 0;
                                                        // Picks the first row whose TYPENAME is not empty;
                                                        // that row supplies every style value below.
                                                        while (typeRowIndex < menuTypeTable.Rows.Count)
                                                        {
                                                            string typeName = menuTypeTable.Rows[typeRowIndex]["TYPENAME"].ToString();
                                                            if (typeName == "")
                                                            {
                                                                typeRowIndex++;
                                                            }
                                                            else
                                                            {
                                                                categoryName = typeName;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        categoryName = "General";
                                                    }
                                                    // A button is built only when the lookup returned
                                                    // rows.
                                                    if (menuTypeTable.Rows.Count > 0)
                                                    {
                                                        MainPage.BtnArraySpecialType[categoryCount] = new EasyPosButtonLib.EasyPosButton();
                                                        MainPage.BtnArraySpecialType[categoryCount].Name = "Panel5button" + categoryCount.ToString();
                                                        // Width, height and font size each fall back to a
                                                        // default (120, 45, Arial 12) when the column is
                                                        // null, "0" or empty. The font size is taken as a
                                                        // whole number of points.
                                                        if (!(System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONWIDTH"]) || menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONWIDTH"].ToString() == "0" || menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONWIDTH"].ToString() == ""))
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].Width = Convert.ToInt32(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONWIDTH"]);
                                                        }
                                                        else
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].Width = 120;
                                                        }
                                                        if (!(System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONHEIGHT"]) || menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONHEIGHT"].ToString() == "0" || menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONHEIGHT"].ToString() == ""))
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].Height = Convert.ToInt32(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONHEIGHT"]);
                                                        }
                                                        else
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].Height = 45;
                                                        }
                                                        if (!(System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["BUTTONFONTSIZE"]) || menuTypeTable.Rows[typeRowIndex]["BUTTONFONTSIZE"].ToString() == "0" || menuTypeTable.Rows[typeRowIndex]["BUTTONFONTSIZE"].ToString() == ""))
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].Font = new Font("Arial", (float)Convert.ToInt32(menuTypeTable.Rows[typeRowIndex]["BUTTONFONTSIZE"]));
                                                        }
                                                        else
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].Font = new Font("Arial", 12f);
                                                        }
                                                        // TYPECOLOUR is parsed with
                                                        // ColorTranslator.FromHtml, so it holds an HTML
                                                        // colour such as "#FFFFFF" or a colour name; null
                                                        // gives white text.
                                                        if (!System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["TYPECOLOUR"]))
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].ForeColor = ColorTranslator.FromHtml(menuTypeTable.Rows[typeRowIndex]["TYPECOLOUR"].ToString());
                                                        }
                                                        else
                                                        {
                                                            MainPage.BtnArraySpecialType[categoryCount].ForeColor = Color.White;
                                                        }
                                                        Color[] blendColors = new Color[3];
                                                        // Three colours for the gradient fill. A null in any
                                                        // one of them replaces all three with the White,
                                                        // BurlyWood, Maroon default.
                                                        if (!(System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR1"]) || menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR1"] == (object)"" || System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR2"]) || menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR2"] == (object)"" || System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR3"]) || menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR3"] == (object)""))
                                                        {
                                                            blendColors[0] = ColorTranslator.FromHtml(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR1"].ToString());
                                                            blendColors[1] = ColorTranslator.FromHtml(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR2"].ToString());
                                                            blendColors[2] = ColorTranslator.FromHtml(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCOLOR3"].ToString());
                                                        }
                                                        else
                                                        {
                                                            blendColors[0] = Color.White;
                                                            blendColors[1] = Color.BurlyWood;
                                                            blendColors[2] = Color.Maroon;
                                                        }
                                                        // Blend stops place colour 1 at the start, colour 2
                                                        // at the middle and colour 3 at the end of the fill.
                                                        float[] blendPoints = new float[] { 0f, 0.5f, 1f };
                                                        MainPage.BtnArraySpecialType[categoryCount].ColorFillBlend.iColor = blendColors;
                                                        MainPage.BtnArraySpecialType[categoryCount].ColorFillBlend.iPoint = blendPoints;
                                                        ExButton.CornersProperty cornersProperty = new ExButton.CornersProperty();
                                                        // A null corner value gives square corners (radius
                                                        // 0).
                                                        if (System.DBNull.Value.Equals(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCORNER"]) || !(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCORNER"] != (object)""))
                                                        {
                                                            cornersProperty.All = 0;
                                                        }
                                                        else
                                                        {
                                                            cornersProperty.All = Convert.ToInt32(menuTypeTable.Rows[typeRowIndex]["TYPEBUTTONCORNER"]);
                                                        }
                                                        MainPage.BtnArraySpecialType[categoryCount].Corners = cornersProperty;
                                                        MainPage.BtnArraySpecialType[categoryCount].TextShadowShow = false;
                                                        // Integer division gives how many buttons fit in one
                                                        // column, using the first button's height plus the
                                                        // 3-pixel gap: a 300-pixel panel with 45-pixel
                                                        // buttons gives 300 / 48 = 6. The panel must be tall
                                                        // enough for one button, since a result of 0 makes
                                                        // the modulo below divide by zero.
                                                        int buttonsPerColumn = this.pnlOfferCategories.Height / (MainPage.BtnArraySpecialType[0].Height + 3);
                                                        if (buttonsPerColumn.ToString().IndexOf(".", StringComparison.Ordinal) != -1)
                                                        {
                                                            buttonsPerColumn = Convert.ToInt32(buttonsPerColumn.ToString().Substring(0, buttonsPerColumn.ToString().IndexOf(".", StringComparison.Ordinal)));
                                                        }
                                                        // Each time categoryCount reaches a multiple of that
                                                        // count, a new column starts to the right of the
                                                        // previous button; otherwise the button goes below
                                                        // it. With 6 per column and 120-pixel buttons,
                                                        // button 6 lands at left 3 + 120 + 3 = 126, top 2.
                                                        if (categoryCount % buttonsPerColumn == 0 && categoryCount > 0)
                                                        {
                                                            buttonLeft = buttonLeft + (MainPage.BtnArraySpecialType[categoryCount - 1].Width + 3);
                                                            buttonTop = 2;
                                                        }
                                                        else if (categoryCount > 0)
                                                        {
                                                            buttonTop = buttonTop + (MainPage.BtnArraySpecialType[categoryCount - 1].Height + 3);
                                                        }
                                                        // When this button's main-menu number differs from
                                                        // the previous button's, the position returns to (3,
                                                        // 2), so each main menu's categories start from the
                                                        // panel's top-left corner.
                                                        if (previousMenuNumber != Convert.ToInt32(menuTypeTable.Rows[typeRowIndex]["MMNumber"]))
                                                        {
                                                            buttonLeft = 3;
                                                            buttonTop = 2;
                                                        }
                                                        previousMenuNumber = Convert.ToInt32(menuTypeTable.Rows[typeRowIndex]["MMNumber"]);
                                                        MainPage.BtnArraySpecialType[categoryCount].Text = categoryName;
                                                        // Tag becomes "index|MMNumber", for example "2|5".
                                                        // OfferCategory_Click reads the part before '|' as
                                                        // the index into OffersMenuPanels.
                                                        MainPage.BtnArraySpecialType[categoryCount].Tag = categoryCount;
                                                        MainPage.BtnArraySpecialType[categoryCount].Tag = string.Concat(MainPage.BtnArraySpecialType[categoryCount].Tag, "|", previousMenuNumber);
                                                        MainPage.BtnArraySpecialType[categoryCount].Left = buttonLeft;
                                                        MainPage.BtnArraySpecialType[categoryCount].Top = buttonTop;
                                                        // The menu type number travels in
                                                        // AccessibleDescription. SpecialOffers_Load and
                                                        // OfferCategory_Click copy it into
                                                        // SpecialOfferTypeID to select this category's
                                                        // offers.
                                                        MainPage.BtnArraySpecialType[categoryCount].AccessibleDescription = offersTable.Rows[i][14].ToString();
                                                        MainPage.BtnArraySpecialType[categoryCount].Click+=new EventHandler(OfferCategory_Click);
                                                        this.pnlOfferCategories.Controls.Add(MainPage.BtnArraySpecialType[categoryCount]);
                                                        categoryCount++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (MainPage.BtnArraySpecialType != null)
                        {
                            // Must run after every category button is in pnlOfferCategories,
                            // because it builds one panel per button found there.
                            this.SpecialOffers_Load();
                        }
                        if (categoryCount > 0)
                        {
                            // Selects the first category so its offer panel is visible right after
                            // loading; the handler does not read the null event args.
                            this.OfferCategory_Click(MainPage.BtnArraySpecialType[0], null);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure, including a malformed date, colour or number in a row, stops the
                // load here. The buttons already added stay in the panel.
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "LoadOffers in MainForm");
            }
        }

        /// <summary>
        /// Marks the clicked category with a tick image and shows its offer panel. Panels shown
        /// earlier are not hidden; the chosen one is brought to the front, and because every panel
        /// fills pnlOffersMenu from (0, 0), it covers the others.
        /// </summary>
        private void OfferCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the tick from every category button. The cast expects each child of
                // pnlOfferCategories to be an EasyPosButton; any other control throws into the
                // catch.
                foreach (object control in this.pnlOfferCategories.Controls)
                {
                    ((EasyPosButtonLib.EasyPosButton)control).Image = null;
                }
                // When the sender is not an EasyPosButton, only the ticks are cleared.
                EasyPosButtonLib.EasyPosButton easyPosButton = sender as EasyPosButtonLib.EasyPosButton;
                if (easyPosButton != null)
                {
                    easyPosButton.Image = MelroLor.ExternalResources.BritImage.tick5small;
                    easyPosButton.BackgroundImageLayout = ImageLayout.None;
                    easyPosButton.ImageAlign = ContentAlignment.MiddleLeft;
                    this.SpecialOfferTypeID = easyPosButton.AccessibleDescription;
                    // The number before '|' in the Tag is this button's slot. It matches the panel
                    // index because both come from the same control order.
                    int panelIndex = Convert.ToInt32(easyPosButton.Tag.ToString().Split(new char[] { '|' })[0]);
                    // OffersMenuPanels[panelIndex] must already exist, so SpecialOffers_Load has
                    // to run before any click.
                    this.OffersMenuPanels[panelIndex].Show();
                    this.OffersMenuPanels[panelIndex].BringToFront();
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "OfferCategory_Click");
            }
        }

        /// <summary>
        /// Builds one panel of offer buttons per category button, in the same order, into
        /// OffersMenuPanels. For each category it sets SpecialOfferTypeID to that button's menu
        /// type and re-reads the active list and the offers. It keeps the offers of that type that
        /// pass the active, channel, day, hour and date filters used in LoadOfferCategories.
        /// </summary>
        private void SpecialOffers_Load()
        {
            try
            {
                if (this.MainMenuidnumber >= 0)
                {
                    // Offer buttons are laid out in rows starting at x = 1, y = 1, with 5-pixel
                    // gaps on both axes.
                    int startLeft = 1;
                    int verticalGap = 5;
                    int horizontalGap = 5;
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // Sized from the control count of pnlOfferCategories, so panel i belongs
                        // to category button i.
                        this.OffersMenuPanels = new Panel[this.pnlOfferCategories.Controls.Count];
                        for (int i = 0; i < this.pnlOfferCategories.Controls.Count; i++)
                        {
                            // SpecialOfferTypeID is a form field, so after this loop it holds the
                            // last category's type until a click sets it again.
                            this.SpecialOfferTypeID = MainPage.BtnArraySpecialType[i].AccessibleDescription;
                            // Each panel has the size of pnlOffersMenu and sits at its top-left
                            // corner. Anchoring to all four sides makes it follow that panel when
                            // it resizes.
                            this.OffersMenuPanels[i] = MelroLor.SharedObjects.Models.Helper.CreateMenuPanel(this.pnlOffersMenu.Width, this.pnlOffersMenu.Height, new Point(0, 0));
                            this.OffersMenuPanels[i].Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
                            this.OffersMenuPanels[i].AutoScroll = true;
                            // The active list and the offers are read inside the loop, once for
                            // each category.
                            NpgsqlCommand cmd = new NpgsqlCommand("SELECT a.SPOFFERITEMS FROM TBLSPOFFERACTIVEMAINMENU a", DatabaseManager.fbcon);
                            NpgsqlDataReader activeItemsReader = cmd.ExecuteReader(CommandBehavior.Default);
                            List<string> lstSpOfrItems = new List<string>();
                            while (activeItemsReader.Read())
                            {
                                string strSpOfrItems = activeItemsReader[0].ToString();
                                if (!string.IsNullOrEmpty(strSpOfrItems))
                                {
                                    lstSpOfrItems.Add(strSpOfrItems);
                                }
                            }
                            activeItemsReader.Close();

                            DataTable dt = new DataTable();
                            // Same columns as the query in LoadOfferCategories, plus the printer,
                            // kitchen-screen and second-language columns that BuildOfferButtonTag
                            // reads.
                            NpgsqlCommand command = new NpgsqlCommand(@"
                        SELECT 
                            a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE,
                            a.SPECIALOFFERDELIVERY, a.SPECIALOFFERTAKEAWAY, a.SPECIALOFFEREATINSIDE, a.SPECIALOFFERDAYS,
                            a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERDATESTATUS,
                            a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERCOLLECTION,
                            a.SPECIALOFFERCOLOR, a.OFFERBUTTONWIDTH, a.OFFERBUTTONHEIGHT, a.OFFERBUTTONCORNER,
                            a.OFFERBUTTONCOLOR1, a.OFFERBUTTONCOLOR2, a.OFFERBUTTONCOLOR3, a.BUTTONFONTSIZE,
                            a.PRINTER_NO, a.KITCHEN_SCREEN, a.SP_SECONDLANG, a.KITCHEN_PRINTER_2, a.KITCHEN_PRINTER_3,
                            a.KITCHEN_PRINTER_4
                        FROM 
                            TBLSPECIALOFFER a 
                        ORDER BY 
                            a.SPECIALOFFERORDER", DatabaseManager.fbcon);

                            NpgsqlDataReader reader = command.ExecuteReader(CommandBehavior.Default);
                            dt.Load(reader);
                            reader.Close();
                            // X and Y hold the position of the next offer button in this
                            // category's panel; they restart for each category.
                            int X = startLeft;
                            int Y = 1;
                            if (dt.Rows.Count > 0)
                            {
                                // count numbers only the offers placed in this panel; it drives
                                // row wrapping and the button names.
                                int count = 0;
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    // Offers of other menu types belong to other categories'
                                    // panels.
                                    if (dt.Rows[j]["SPECIALOFFERMENUTYPE"].ToString() != this.SpecialOfferTypeID) continue;

                                    bool isOfferActive = false;
                                    foreach (string item in lstSpOfrItems)
                                    {
                                        // Matches whole numbers, the same as in
                                        // LoadOfferCategories.
                                        if (!HelperFunctions.ContainsNumber(item, dt.Rows[j]["SPECIALOFFERNUMBER"].ToString()))
                                        {
                                            continue;
                                        }
                                        isOfferActive = true;
                                        break;
                                    }
                                    if (!isOfferActive)
                                    {
                                        continue;
                                    }

                                    // Same channel rule as LoadOfferCategories, including the
                                    // override for offer type "4" below.
                                    bool isChannelEnabled = dt.Rows[j]["SPECIALOFFERDELIVERY"].ToString() == "1" ||
                                                 dt.Rows[j]["SPECIALOFFERTAKEAWAY"].ToString() == "1" ||
                                                 dt.Rows[j]["SPECIALOFFEREATINSIDE"].ToString() == "1" ||
                                                 dt.Rows[j]["SPECIALOFFERCOLLECTION"].ToString() == "1";

                                    if (dt.Rows[j]["SPECIALOFFERTYPE"].ToString() == "4")
                                    {
                                        isChannelEnabled = false;
                                    }

                                    if (!isChannelEnabled) continue;

                                    bool isDayEnabled = false;
                                    string dayOfWeek = DateTime.Now.ToString("dddd", new System.Globalization.CultureInfo("en-GB"));
                                    // The day flags are read Sunday-first, as in
                                    // LoadOfferCategories. A case whose when-guard fails matches
                                    // no other label, so the day stays disabled.
                                    switch (dayOfWeek)
                                    {
                                        case "Sunday" when dt.Rows[j]["SPECIALOFFERDAYS"].ToString().Substring(0, 1) == "1":
                                        case "Monday" when dt.Rows[j]["SPECIALOFFERDAYS"].ToString().Substring(1, 1) == "1":
                                        case "Tuesday" when dt.Rows[j]["SPECIALOFFERDAYS"].ToString().Substring(2, 1) == "1":
                                        case "Wednesday" when dt.Rows[j]["SPECIALOFFERDAYS"].ToString().Substring(3, 1) == "1":
                                        case "Thursday" when dt.Rows[j]["SPECIALOFFERDAYS"].ToString().Substring(4, 1) == "1":
                                        case "Friday" when dt.Rows[j]["SPECIALOFFERDAYS"].ToString().Substring(5, 1) == "1":
                                        case "Saturday" when dt.Rows[j]["SPECIALOFFERDAYS"].ToString().Substring(6, 1) == "1":
                                            isDayEnabled = true;
                                            break;
                                    }

                                    if (!isDayEnabled) continue;

                                    bool isTimeValid = false;
                                    if (dt.Rows[j]["SPECIALOFFERHOURSSTATUS"].ToString() == "0")
                                    {
                                        isTimeValid = true;
                                    }
                                    else
                                    {
                                        // A null or empty start or end throws here and ends the
                                        // whole load in the catch. LoadOfferCategories instead
                                        // hides an offer whose start is empty.
                                        DateTime startTime = Convert.ToDateTime(dt.Rows[j]["SPECIALOFFERHOURSFRM"]);
                                        DateTime endTime = Convert.ToDateTime(dt.Rows[j]["SPECIALOFFERHOURSTO"]);
                                        DateTime currentTime = DateTime.Now;

                                        // Half-open window as before: start included, end
                                        // excluded.
                                        if (currentTime >= startTime && currentTime < endTime)
                                        {
                                            isTimeValid = true;
                                        }
                                    }

                                    if (!isTimeValid) continue;

                                    bool isDateValid = false;
                                    if (dt.Rows[j]["SPECIALOFFERDATESTATUS"].ToString() == "0")
                                    {
                                        isDateValid = true;
                                    }
                                    else
                                    {
                                        DateTime fromDate = Convert.ToDateTime(dt.Rows[j]["SPECIALOFFERDATEFRM"]);
                                        DateTime toDate = Convert.ToDateTime(dt.Rows[j]["SPECIALOFFERDATETO"]);
                                        DateTime currentDate = DateTime.Now;

                                        if (currentDate >= fromDate && currentDate < toDate)
                                        {
                                            isDateValid = true;
                                        }
                                    }

                                    if (!isDateValid) continue;

                                    EasyPosButtonLib.EasyPosButton button = new EasyPosButtonLib.EasyPosButton
                                    {
                                        Name = "SpecialOfferButton" + count.ToString()
                                    };

                                    // Size, font and colours come from the offer's own columns,
                                    // with the same defaults as the category buttons: 120 by 45,
                                    // Arial 12, white text and the White, BurlyWood, Maroon
                                    // gradient.
                                    button.Width = (!Convert.IsDBNull(dt.Rows[j]["OFFERBUTTONWIDTH"]) && dt.Rows[j]["OFFERBUTTONWIDTH"].ToString() != "0" &&
                                                    dt.Rows[j]["OFFERBUTTONWIDTH"].ToString() != "")
                                        ? Convert.ToInt32(dt.Rows[j]["OFFERBUTTONWIDTH"])
                                        : 120;

                                    button.Height = (!Convert.IsDBNull(dt.Rows[j]["OFFERBUTTONHEIGHT"]) && dt.Rows[j]["OFFERBUTTONHEIGHT"].ToString() != "0" &&
                                                     dt.Rows[j]["OFFERBUTTONHEIGHT"].ToString() != "")
                                        ? Convert.ToInt32(dt.Rows[j]["OFFERBUTTONHEIGHT"])
                                        : 45;

                                    button.Font = (!Convert.IsDBNull(dt.Rows[j]["BUTTONFONTSIZE"]) && dt.Rows[j]["BUTTONFONTSIZE"].ToString() != "0" &&
                                                   dt.Rows[j]["BUTTONFONTSIZE"].ToString() != "")
                                        ? new Font("Arial", Convert.ToInt32(dt.Rows[j]["BUTTONFONTSIZE"]))
                                        : new Font("Arial", 12);

                                    button.ForeColor = !Convert.IsDBNull(dt.Rows[j]["SPECIALOFFERCOLOR"])
                                        ? ColorTranslator.FromHtml(dt.Rows[j]["SPECIALOFFERCOLOR"].ToString())
                                        : Color.White;

                                    Color[] btnColor = new Color[3];
                                    if (!Convert.IsDBNull(dt.Rows[j]["OFFERBUTTONCOLOR1"]) && dt.Rows[j]["OFFERBUTTONCOLOR1"].ToString() != "" &&
                                        !Convert.IsDBNull(dt.Rows[j]["OFFERBUTTONCOLOR2"]) && dt.Rows[j]["OFFERBUTTONCOLOR2"].ToString() != "" &&
                                        !Convert.IsDBNull(dt.Rows[j]["OFFERBUTTONCOLOR3"]) && dt.Rows[j]["OFFERBUTTONCOLOR3"].ToString() != "")
                                    {
                                        btnColor[0] = ColorTranslator.FromHtml(dt.Rows[j]["OFFERBUTTONCOLOR1"].ToString());
                                        btnColor[1] = ColorTranslator.FromHtml(dt.Rows[j]["OFFERBUTTONCOLOR2"].ToString());
                                        btnColor[2] = ColorTranslator.FromHtml(dt.Rows[j]["OFFERBUTTONCOLOR3"].ToString());
                                    }
                                    else
                                    {
                                        btnColor[0] = Color.White;
                                        btnColor[1] = Color.BurlyWood;
                                        btnColor[2] = Color.Maroon;
                                    }

                                    float[] colorPoints = new float[] { 0f, 0.5f, 1f };
                                    button.ColorFillBlend.iColor = btnColor;
                                    button.ColorFillBlend.iPoint = colorPoints;

                                    ExButton.CornersProperty corner = new ExButton.CornersProperty();
                                    // Unlike width and height, a corner value of "0" is used as
                                    // given, which also gives square corners.
                                    corner.All = !Convert.IsDBNull(dt.Rows[j]["OFFERBUTTONCORNER"]) && dt.Rows[j]["OFFERBUTTONCORNER"].ToString() != ""
                                        ? Convert.ToInt32(dt.Rows[j]["OFFERBUTTONCORNER"])
                                        : 0;
                                    button.Corners = corner;
                                    button.TextShadowShow = false;
                                    // Tag carries the six pipe-separated values built by
                                    // BuildOfferButtonTag, while AccessibleDescription carries the
                                    // offer number.
                                    string tagInfo = BuildOfferButtonTag(dt.Rows[j]);
                                    button.Tag = tagInfo; // Set the tag on the button
                                    button.AccessibleDescription = dt.Rows[j]["SPECIALOFFERNUMBER"].ToString();
                                    // Name and price are joined by two spaces, for example "Meal
                                    // Deal  9.99".
                                    button.Text = dt.Rows[j]["SPECIALOFFERNAME"] + "  " + dt.Rows[j]["SPECIALOFFERPRICE"];
                                    button.Left = X;
                                    button.Top = Y;

                                    // Buttons per row come from pnlMenu's width, not
                                    // pnlOffersMenu's, divided by button width plus gap: 640 /
                                    // (120 + 5) = 5. A result of 0 makes the modulo below divide
                                    // by zero.
                                    int maxButtonsPerRow = this.pnlMenu.Width / (button.Width + horizontalGap);
                                    // After button count is placed, the next one starts a new row
                                    // when count + 1 is a multiple of that number. With 5 per row,
                                    // buttons 0 to 4 sit at X = 1, 126, 251, 376, 501, and button
                                    // 5 starts at X = 1, Y = 1 + 45 + 5 = 51.
                                    if ((count + 1) % maxButtonsPerRow == 0 && count > 0)
                                    {
                                        X = startLeft;
                                        Y += button.Height + verticalGap;
                                    }
                                    else
                                    {
                                        X += button.Width + horizontalGap;
                                    }

                                    button.Click+=new EventHandler(this.SpecialOffer_Click);
                                    this.OffersMenuPanels[i].Controls.Add(button);
                                    // A panel is attached to pnlOffersMenu only once it receives a
                                    // button, and it stays hidden until OfferCategory_Click shows
                                    // it.
                                    this.OffersMenuPanels[i].Visible = false;
                                    this.pnlOffersMenu.Controls.Add(this.OffersMenuPanels[i]);
                                    count++;
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception exception)
            {
                // A failure keeps the panels built so far. Later entries of OffersMenuPanels stay
                // null, and a click on their category fails inside that handler's own catch.
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "SpecialOffer_Load");
            }
        }

        /// <summary>
        /// Packs the offer's output settings into one pipe-separated string in a fixed order:
        /// PRINTER_NO, KITCHEN_SCREEN, SP_SECONDLANG, KITCHEN_PRINTER_2, 3 and 4. Null numeric
        /// fields become "0" and a null second-language text becomes empty, so a row with only
        /// printer 3 set yields "3|0||0|0|0". Readers that split on '|' depend on this order, and a
        /// '|' inside the second-language text would shift every later field.
        /// </summary>
        private string BuildOfferButtonTag(DataRow dataRow)
        {
            List<string> tagList = new List<string>();

            tagList.Add(!Convert.IsDBNull(dataRow["PRINTER_NO"]) ? dataRow["PRINTER_NO"].ToString() : "0");
            tagList.Add(!Convert.IsDBNull(dataRow["KITCHEN_SCREEN"]) ? dataRow["KITCHEN_SCREEN"].ToString() : "0");
            tagList.Add(!Convert.IsDBNull(dataRow["SP_SECONDLANG"]) ? dataRow["SP_SECONDLANG"].ToString() : "");
            tagList.Add(!Convert.IsDBNull(dataRow["KITCHEN_PRINTER_2"]) ? dataRow["KITCHEN_PRINTER_2"].ToString() : "0");
            tagList.Add(!Convert.IsDBNull(dataRow["KITCHEN_PRINTER_3"]) ? dataRow["KITCHEN_PRINTER_3"].ToString() : "0");
            tagList.Add(!Convert.IsDBNull(dataRow["KITCHEN_PRINTER_4"]) ? dataRow["KITCHEN_PRINTER_4"].ToString() : "0");

            return string.Join("|", tagList);
        }

    }
}
