/*
 * Builds the two button panels of the offer-details form: a column of category buttons read from
 * TBLMENUTYPE for the current MainMenuId, and a grid of item buttons read from TBLMENU for
 * whichever category is selected. LoadCategoryItems fills pnlCategories and the parallel lists
 * TYPEIDLIST1, YESNODRESSING1 and HALF_OPTION1, then simulates a click on the first category.
 * CategoryButton_Click marks the chosen button with a tick, copies its type id, label printer,
 * kitchen screen and the matching dressing and half flags into form fields, and calls
 * LoadMenuItems. LoadMenuItems reads those fields to query the items, lays their buttons out in
 * rows that fit pnlMenu, and packs routing data into each button's Tag as a pipe-separated string.
 * Exceptions in each method are caught and written to the error log, leaving the panels with
 * whatever buttons were added before the failure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using EasyPosButtonLib;
using Npgsql;
using System.Data;

namespace MelroLor.Offers
{
    public partial class Offerdetails : Form
    {
        /// <summary>
        /// Rebuilds both panels from scratch, so any buttons and selection from a previous
        /// MainMenuId are discarded before the new categories are read.
        /// </summary>
        private void LoadCategoryItems()
        {
            pnlCategories.Controls.Clear();
            pnlMenu.Controls.Clear();

            // The three lists are parallel: entry i of each belongs to category row i, and
            // CategoryButton_Click finds a category's flags through IndexOf in TYPEIDLIST1, so
            // they must be cleared and filled together.
            TYPEIDLIST1.Clear();
            YESNODRESSING1.Clear();
            HALF_OPTION1.Clear();

            try
            {
                DataTable dt = new DataTable();

                // If the connection cannot be made, dt stays empty, nothing is added and no
                // category gets selected.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Later code reads some columns by position: 0 is TYPENUMBER, 1 TYPENAME, 3
                    // YESNODRESSING and 4 INC_HALF_OPTION, so the order of this select list must
                    // be kept.
                    NpgsqlDataReader typeReader = new NpgsqlCommand("SELECT a.TYPENUMBER, a.TYPENAME, a.TYPECOLOUR, a.YESNODRESSING, a.INC_HALF_OPTION,a.TYPEBUTTONWIDTH, a.TYPEBUTTONHEIGHT, a.TYPEBUTTONCORNER, a.TYPEBUTTONCOLOR1, a.TYPEBUTTONCOLOR2, a.TYPEBUTTONCOLOR3,a.BUTTONFONTSIZE,a.TYPESECONDLANG,a.MMLABELPRINTER,a.KITCHEN_SCREEN FROM TBLMENUTYPE AS a where a.MMNUMBER = " + MainMenuId.ToString() + " order by a.TYPEORDER", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    dt.Load(typeReader);
                    typeReader.Close();
                }

                // Starting position of the first category button inside pnlCategories; y grows as
                // each new row is started.
                int x = 3;
                int y = 2;
                int seq = 0;

                if (dt.Rows.Count > 0)
                {
                    BtnArrayTypeName = new EasyPosButton[dt.Rows.Count];

                    for (int a = 0; a < dt.Rows.Count; a++)
                    {
                        string typeid = dt.Rows[a][0].ToString();
                        DataTable dtmenucount = new DataTable();

                        if (DatabaseManager.ConnectToDataBase())
                        {
                            NpgsqlCommand menuCountCommand = new NpgsqlCommand("SELECT a.MENUNUMBER FROM TBLMENU AS a where a.HIDE=0 and a.TYPENUMBER=@typeid order by a.MENUORDER", DatabaseManager.fbcon);
                            menuCountCommand.Parameters.AddWithValue("@typeid", Convert.ToInt32(typeid));
                            NpgsqlDataReader menuCountReader = menuCountCommand.ExecuteReader(CommandBehavior.Default);
                            dtmenucount.Load(menuCountReader);
                            menuCountReader.Close();
                        }

                        string name = dt.Rows[a][1].ToString();
                        BtnArrayTypeName[seq] = new EasyPosButton();
                        // CategoryButton_Click recognises the selected button by this Name, so the
                        // seq suffix keeps names unique within the panel.
                        BtnArrayTypeName[seq].Name = "Panel5button" + (seq).ToString();

                        // Width, height and font size each fall back to a default when the column
                        // is null, "0" or empty: 120 wide, 45 high, Arial 12. For example
                        // TYPEBUTTONWIDTH 150 gives a 150-pixel button, while 0 gives 120.
                        if (!(Convert.IsDBNull(dt.Rows[a]["TYPEBUTTONWIDTH"])) && (dt.Rows[a]["TYPEBUTTONWIDTH"].ToString() != ("0")) && (dt.Rows[a]["TYPEBUTTONWIDTH"].ToString() != ("")))
                        {
                            BtnArrayTypeName[seq].Width = Convert.ToInt32(dt.Rows[a]["TYPEBUTTONWIDTH"]);
                        }
                        else
                        {
                            BtnArrayTypeName[seq].Width = 120;
                        }
                        if (!(Convert.IsDBNull(dt.Rows[a]["TYPEBUTTONHEIGHT"])) && (dt.Rows[a]["TYPEBUTTONHEIGHT"].ToString() != ("0")) && (dt.Rows[a]["TYPEBUTTONHEIGHT"].ToString() != ("")))
                        {
                            BtnArrayTypeName[seq].Height = Convert.ToInt32(dt.Rows[a]["TYPEBUTTONHEIGHT"]);
                        }
                        else
                        {
                            BtnArrayTypeName[seq].Height = 45;
                        }
                        if (!(Convert.IsDBNull(dt.Rows[a]["BUTTONFONTSIZE"])) && (dt.Rows[a]["BUTTONFONTSIZE"].ToString() != ("0")) && (dt.Rows[a]["BUTTONFONTSIZE"].ToString() != ("")))
                        {
                            BtnArrayTypeName[seq].Font = new Font("Arial", Convert.ToInt32(dt.Rows[a]["BUTTONFONTSIZE"]));
                        }
                        else
                        {
                            BtnArrayTypeName[seq].Font = new Font("Arial", 12);
                        }

                        // TYPECOLOUR is an HTML colour string such as "#FFFFFF"; a null value
                        // falls back to white text, and a value FromHtml cannot parse raises an
                        // exception that stops the loop, leaving later categories off the panel.
                        if (!(Convert.IsDBNull(dt.Rows[a]["TYPECOLOUR"])))
                        {
                            BtnArrayTypeName[seq].ForeColor = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["TYPECOLOUR"].ToString());
                        }
                        else
                        {
                            BtnArrayTypeName[seq].ForeColor = Color.White;
                        }

                        Color[] clr1 = new Color[3];

                        // Stored gradient colours are used only when none of the three columns is
                        // DBNull; otherwise the white, burlywood, maroon default applies.
                        if ((!(Convert.IsDBNull(dt.Rows[a]["TYPEBUTTONCOLOR1"])) && dt.Rows[a]["TYPEBUTTONCOLOR1"] != ("")) && (!(Convert.IsDBNull(dt.Rows[a]["TYPEBUTTONCOLOR2"])) && dt.Rows[a]["TYPEBUTTONCOLOR2"] != ("")) && ((!(Convert.IsDBNull(dt.Rows[a]["TYPEBUTTONCOLOR3"]))) && (dt.Rows[a]["TYPEBUTTONCOLOR3"] != (""))))
                        {

                            clr1[0] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["TYPEBUTTONCOLOR1"].ToString());
                            clr1[1] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["TYPEBUTTONCOLOR2"].ToString());
                            clr1[2] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["TYPEBUTTONCOLOR3"].ToString());

                        }
                        else
                        {
                            clr1[0] = System.Drawing.Color.White;
                            clr1[1] = System.Drawing.Color.BurlyWood;
                            clr1[2] = System.Drawing.Color.Maroon;
                        }

                        // The three stops pair with the three colours: the first at the start, the
                        // second at the middle and the third at the end of the fill.
                        float[] pos = new float[] { 0.0f, 0.5f, 1.0f };

                        BtnArrayTypeName[seq].ColorFillBlend.iColor = clr1;
                        BtnArrayTypeName[seq].ColorFillBlend.iPoint = pos;

                        ExButton.CornersProperty cornerProp = new ExButton.CornersProperty();
                        // Corner radius defaults to 5 when the column is null.
                        if (!(Convert.IsDBNull(dt.Rows[a]["TYPEBUTTONCORNER"])) && (dt.Rows[a]["TYPEBUTTONCORNER"] != ("")))
                        {
                            cornerProp.All = Convert.ToInt32(dt.Rows[a]["TYPEBUTTONCORNER"]);
                        }
                        else
                        {
                            cornerProp.All = 5;
                        }
                        BtnArrayTypeName[seq].Corners = cornerProp;
                        BtnArrayTypeName[seq].TextShadowShow = false;

                        // AccessibleDescription carries the category's TYPENUMBER;
                        // CategoryButton_Click reads it back into Typeidnumber.
                        BtnArrayTypeName[seq].AccessibleDescription = dt.Rows[a][0].ToString();

                        // seq % 1 is 0 for every seq, so each button after the first starts a new
                        // row: x returns to 3 and y moves down by the previous height plus 3. With
                        // default heights of 45 the tops are 2, 50, 98 and so on.
                        if ((seq % 1) == 0 && seq != 0)
                        {
                            x = 3;
                            y = y + BtnArrayTypeName[seq - 1].Height + 3;

                        }
                        pnlCategories.Controls.Add(BtnArrayTypeName[seq]);

                        // Any language other than ENGLISH shows TYPESECONDLANG when it is not
                        // null, otherwise the plain type name.
                        if (Settings.SelectedLanguage != "ENGLISH")
                        {
                            string name2 = Convert.IsDBNull(dt.Rows[a]["TYPESECONDLANG"]) ? name : dt.Rows[a]["TYPESECONDLANG"].ToString();
                            BtnArrayTypeName[seq].Text = name2;
                        }
                        else
                        {
                            BtnArrayTypeName[seq].Text = name;
                        }

                        // Tag ends as "labelprinter|kitchenscreen|typenumber", e.g. "2|0|14", with
                        // null columns written as 0. CategoryButton_Click splits it on '|' and
                        // converts the first two parts to integers.
                        BtnArrayTypeName[seq].Tag = Convert.IsDBNull(dt.Rows[a]["MMLABELPRINTER"]) ? 0 : Convert.ToInt32(dt.Rows[a]["MMLABELPRINTER"]);
                        BtnArrayTypeName[seq].Tag = BtnArrayTypeName[seq].Tag + "|" + (Convert.IsDBNull(dt.Rows[a]["KITCHEN_SCREEN"]) ? "0" : dt.Rows[a]["KITCHEN_SCREEN"]);
                        BtnArrayTypeName[seq].Tag = BtnArrayTypeName[seq].Tag + "|" + (Convert.IsDBNull(dt.Rows[a]["TYPENUMBER"]) ? "0" : dt.Rows[a]["TYPENUMBER"]);

                        BtnArrayTypeName[seq].Left = x;
                        BtnArrayTypeName[seq].Top = y;

                        x = x + BtnArrayTypeName[seq].Width;

                        // Columns 0, 3 and 4 are stored as strings in the same order as the
                        // buttons so the click handler can look the flags up by type number.
                        TYPEIDLIST1.Add(dt.Rows[a][0].ToString());
                        YESNODRESSING1.Add(dt.Rows[a][3].ToString());
                        HALF_OPTION1.Add(dt.Rows[a][4].ToString());

                       
                        BtnArrayTypeName[seq].Click += new EventHandler(CategoryButton_Click);

                        seq = seq + 1;
                    }
                    // Selecting the first category programmatically fills the item panel straight
                    // away; the click handler receives null EventArgs here.
                    if(seq>0)
                    {
                        CategoryButton_Click(BtnArrayTypeName[0], null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad colour or number in a row, ends the loop; buttons
                // already added remain on the panel.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadCategoryItems in Offers Detail");
            }
        }

        /// <summary>
        /// Expects sender to be an EasyPosButton from pnlCategories; anything else leaves btnmaster
        /// null and the resulting exception is caught and logged.
        /// </summary>
        private void CategoryButton_Click(object sender, EventArgs e)
        {
            try
            {

                EasyPosButton btnmaster = sender as EasyPosButton;
                btnmaster.Image = global::MelroLor.ExternalResources.BritImage.tick5small;
                btnmaster.BackgroundImageLayout = ImageLayout.None;
                btnmaster.ImageAlign = ContentAlignment.MiddleLeft;

                // Walks every control in the panel so exactly the button whose Name matches shows
                // the tick and all others have their image cleared.
                foreach (Control findcontrols in pnlCategories.Controls)
                {
                    if (findcontrols.Name == btnmaster.Name)
                    {
                        (findcontrols as EasyPosButton).Image = global::MelroLor.ExternalResources.BritImage.tick5small;

                        // These fields are shared state: LoadMenuItems reads Typeidnumber and the
                        // two category numbers to query and tag the items.
                        Typeidnumber = (findcontrols as EasyPosButton).AccessibleDescription;
                        string[] labelprinter_kitchenscreen;
                        labelprinter_kitchenscreen = (findcontrols as EasyPosButton).Tag.ToString().Split('|');
                        CategoryLabelPrinterNo = Convert.ToInt32(labelprinter_kitchenscreen[0]);
                        CategoryKitchenScreenNo = Convert.ToInt32(labelprinter_kitchenscreen[1]);
                        // IndexOf returns the first match, so a type number appearing twice maps
                        // to the first row's flags; a type number missing from the list gives -1
                        // and an index exception, which is caught and logged.
                        TypeItemYesNoDressing = YESNODRESSING1[TYPEIDLIST1.IndexOf(Typeidnumber)];
                        TypeItemHalfOption = HALF_OPTION1[TYPEIDLIST1.IndexOf(Typeidnumber)];
                    }
                    else
                    {
                        (findcontrols as EasyPosButton).Image = null;
                    }
                }

                // TypeName takes the displayed text, so in a second language it holds the
                // translated name.
                TypeName = btnmaster.Text;
                LoadMenuItems(sender, e);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CategoryButton_Click in offer detail");
            }
        }
        /// <summary>
        /// Depends on CategoryButton_Click having set Typeidnumber, CategoryLabelPrinterNo and
        /// CategoryKitchenScreenNo first; the panel is cleared even when the query later fails.
        /// </summary>
        private void LoadMenuItems(object sender, EventArgs e)
        {
            pnlMenu.Controls.Clear();

            try
            {
                // An empty Typeidnumber leaves the item panel empty; a value that is not an
                // integer throws in Convert.ToInt32 and is logged.
                if (Typeidnumber != "")
                {
                    DataTable dt = new DataTable();
                    // Menusetx is the left edge a new row returns to; padding is the horizontal
                    // gap and spacing the vertical gap between buttons.
                    int Menusetx = 1;
                    int MenusetbtnPadding = 5;
                    int MenusetbtnSpacing = 5;

                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // Columns 0 (MENUNUMBER), 1 (NAME) and 5 (TOPPING) are read by position
                        // further down. The left join makes MATITEMS null for an item with no
                        // matching row in TBLMENUACTIVETOPPING.
                        NpgsqlCommand menuCommand = new NpgsqlCommand("SELECT a.MENUNUMBER, a.NAME,a.MENUQUICKFIND, a.MENUCOLOUR, a.MENUPICTURE, a.TOPPING, a.TOPPINGDETAILS, a.MENUSECONDLANG, a.MMKITCHENPRINTER, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS, a.PRINTLABEL, a.MMPRINTFIRST, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE,b.MMKITCHENPRINTER,c.MATITEMS,a.MENULABELPRINTER,a.KITCHEN_SCREEN,a.TYPENUMBER FROM TBLMENUTYPE b,TBLMENU a left join TBLMENUACTIVETOPPING c on a.MENUNUMBER = c.MENUNUMBER where a.TYPENUMBER=b.TYPENUMBER and a.HIDE=0 and a.TYPENUMBER=@typeid order by a.MENUORDER", DatabaseManager.fbcon);
                        menuCommand.Parameters.AddWithValue("@typeid", Convert.ToInt32(Typeidnumber));
                        NpgsqlDataReader menuReader = menuCommand.ExecuteReader(CommandBehavior.Default);
                        dt.Load(menuReader);
                        menuReader.Close();
                    }

                    int Menusetx1 = 1;
                    int Menusety1 = 1;
                    if (dt.Rows.Count > 0)
                    {
                        BtnArrayMenuItemName = new EasyPosButton[dt.Rows.Count];
                        int seq = 0;
                        for (int a = 0; a < dt.Rows.Count; a++)
                        {
                            string name = dt.Rows[a][1].ToString();
                            BtnArrayMenuItemName[seq] = new EasyPosButton();
                            BtnArrayMenuItemName[seq].Name = "Panel6button" + (seq).ToString();

                            // Size and font use the same defaults as the category buttons: 120 by
                            // 45, Arial 12.
                            if (!(Convert.IsDBNull(dt.Rows[a]["BUTTONWIDTH"])) && (dt.Rows[a]["BUTTONWIDTH"].ToString() != ("0")) && (dt.Rows[a]["BUTTONWIDTH"].ToString() != ("")))
                            {
                                BtnArrayMenuItemName[seq].Width = Convert.ToInt32(dt.Rows[a]["BUTTONWIDTH"]);
                            }
                            else
                            {
                                BtnArrayMenuItemName[seq].Width = 120;
                            }

                            if (!(Convert.IsDBNull(dt.Rows[a]["BUTTONHEIGHT"])) && (dt.Rows[a]["BUTTONHEIGHT"].ToString() != ("0")) && (dt.Rows[a]["BUTTONHEIGHT"].ToString() != ("")))
                            {
                                BtnArrayMenuItemName[seq].Height = Convert.ToInt32(dt.Rows[a]["BUTTONHEIGHT"]);
                            }
                            else
                            {
                                BtnArrayMenuItemName[seq].Height = 45;
                            }
                            if (!(Convert.IsDBNull(dt.Rows[a]["BUTTONFONTSIZE"])) && (dt.Rows[a]["BUTTONFONTSIZE"].ToString() != ("0")) && (dt.Rows[a]["BUTTONFONTSIZE"].ToString() != ("")))
                            {
                                BtnArrayMenuItemName[seq].Font = new Font("Arial", Convert.ToInt32(dt.Rows[a]["BUTTONFONTSIZE"]));
                            }
                            else
                            {
                                BtnArrayMenuItemName[seq].Font = new Font("Arial", 12);
                            }

                            if (!(Convert.IsDBNull(dt.Rows[a]["MENUCOLOUR"])))
                            {
                                BtnArrayMenuItemName[seq].ForeColor = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["MENUCOLOUR"].ToString());
                            }
                            else
                            {
                                BtnArrayMenuItemName[seq].ForeColor = Color.White;
                            }



                            Color[] clr = new Color[3];

                            if ((!(Convert.IsDBNull(dt.Rows[a]["BUTTONCOLOR1"])) && dt.Rows[a]["BUTTONCOLOR1"] != ("")) && (!(Convert.IsDBNull(dt.Rows[a]["BUTTONCOLOR2"])) && dt.Rows[a]["BUTTONCOLOR2"] != ("")) && ((!(Convert.IsDBNull(dt.Rows[a]["BUTTONCOLOR3"]))) && (dt.Rows[a]["BUTTONCOLOR3"] != (""))))
                            {

                                clr[0] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["BUTTONCOLOR1"].ToString());
                                clr[1] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["BUTTONCOLOR2"].ToString());
                                clr[2] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[a]["BUTTONCOLOR3"].ToString());

                            }
                            else
                            {
                                clr[0] = System.Drawing.Color.White;
                                clr[1] = System.Drawing.Color.BurlyWood;
                                clr[2] = System.Drawing.Color.Maroon;
                            }

                            float[] pos2 = new float[] { 0.0f, 0.5f, 1.0f };

                            BtnArrayMenuItemName[seq].ColorFillBlend.iColor = clr;
                            BtnArrayMenuItemName[seq].ColorFillBlend.iPoint = pos2;

                            ExButton.CornersProperty cornerProp = new ExButton.CornersProperty();
                            if (!(Convert.IsDBNull(dt.Rows[a]["BUTTONCORNER"])) && (dt.Rows[a]["BUTTONCORNER"] != ("")))
                            {
                                cornerProp.All = Convert.ToInt32(dt.Rows[a]["BUTTONCORNER"]);
                            }
                            else
                            {
                                cornerProp.All = 5;
                            }
                            BtnArrayMenuItemName[seq].Corners = cornerProp;
                            BtnArrayMenuItemName[seq].TextShadowShow = false;



                            BtnArrayMenuItemName[seq].AccessibleDescription = dt.Rows[a][0].ToString();

                            // Both operands are integers, so this is integer division and the
                            // result is already whole. A 640-wide panel with 120-wide buttons
                            // gives 640 / 125 = 5 buttons per row.
                            double numpageWidth = pnlMenu.Width / (Convert.ToInt32(BtnArrayMenuItemName[seq].Width) + MenusetbtnPadding);

                            if (!(numpageWidth.ToString().IndexOf(".") == -1))
                            {
                                numpageWidth = Convert.ToDouble(numpageWidth.ToString().Substring(0, numpageWidth.ToString().IndexOf(".")));
                            }

                            double numpageHeight = dt.Rows.Count / numpageWidth;

                            if (!(numpageHeight.ToString().IndexOf(".") == -1))
                            {
                                numpageHeight = Convert.ToDouble(numpageHeight.ToString().Substring(0, numpageHeight.ToString().IndexOf(".")));
                            }

                            pnlMenu.Controls.Add(BtnArrayMenuItemName[seq]);

                            // name2 is the second-language name, or the plain name when that
                            // column is null.
                            string name2 = Convert.IsDBNull(dt.Rows[a]["MENUSECONDLANG"]) ? name : dt.Rows[a]["MENUSECONDLANG"].ToString();
                            // The button shows one language and its Tag starts with the other, so
                            // the alternate name travels with the button.
                            if (Settings.SelectedLanguage != "ENGLISH")
                            {
                                BtnArrayMenuItemName[seq].Text = name2;
                                BtnArrayMenuItemName[seq].Tag = name;
                            }
                            else
                            {
                                BtnArrayMenuItemName[seq].Text = name;
                                BtnArrayMenuItemName[seq].Tag = name2;
                            }
                            // The Tag grows to
                            // "altname|kitchenprinter|toppings|quickfind|labelprinter|kitchenscreen|typenumber",
                            // e.g. "Cola|3|0|C1|0|2|14"; readers split it on '|' and rely on this
                            // field order.
                            BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag?.ToString() + "|" + Convert.ToString(dt.Rows[a]["MMKITCHENPRINTER"]);

                            // Writes 1 when the item has a joined active-topping row and 0 when it
                            // has none.
                            BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag?.ToString() + "|" + (Convert.IsDBNull(dt.Rows[a]["MATITEMS"]) ? "0" : "1");

                            BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag.ToString() + "|" + (Convert.IsDBNull(dt.Rows[a]["MENUQUICKFIND"]) ? "0" : dt.Rows[a]["MENUQUICKFIND"]);

                            // A category label printer above 0 overrides every item's own
                            // MENULABELPRINTER; otherwise the item's value is used, with null
                            // written as 0. For example category printer 2 tags all its items with
                            // 2.
                            if (!(CategoryLabelPrinterNo > 0))
                            {
                                BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag.ToString() + "|" + (Convert.IsDBNull(dt.Rows[a]["MENULABELPRINTER"]) ? "0" : dt.Rows[a]["MENULABELPRINTER"]);
                            }
                            else
                            {
                                BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag?.ToString() + "|" + CategoryLabelPrinterNo.ToString();
                            }

                            // The kitchen screen follows the same rule: a category value above 0
                            // wins over the item's KITCHEN_SCREEN.
                            if (!(CategoryKitchenScreenNo > 0))
                            {
                                BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag.ToString() + "|" + (Convert.IsDBNull(dt.Rows[a]["KITCHEN_SCREEN"]) ? "0" : dt.Rows[a]["KITCHEN_SCREEN"]);
                            }
                            else
                            {
                                BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag?.ToString() + "|" + CategoryKitchenScreenNo.ToString();
                            }

                            // The button is placed at the current position before that position is
                            // advanced for the next one.
                            BtnArrayMenuItemName[seq].Left = Menusetx1;
                            BtnArrayMenuItemName[seq].Top = Menusety1;
                            // Wraps after every numpageWidth-th button: with 5 per row, a = 4
                            // sends the next button back to x 1 and down by its height plus 5, so
                            // with height 45 rows start at y 1, 51, 101. If numpageWidth is 0 the
                            // double remainder is NaN, never equals 0, and every button stays on
                            // one row.
                            if ((((a) + 1) % numpageWidth) == 0 && a > 0)
                            {
                                Menusetx1 = Menusetx;
                                Menusety1 = Menusety1 + BtnArrayMenuItemName[seq].Height + MenusetbtnSpacing;
                            }
                            else
                            {
                                Menusetx1 = Menusetx1 + BtnArrayMenuItemName[seq].Width + MenusetbtnPadding;
                            }
                            BtnArrayMenuItemName[seq].Tag = BtnArrayMenuItemName[seq].Tag?.ToString() + "|" + dt.Rows[a]["TYPENUMBER"];
                            BtnArrayMenuItemName[seq].Click += new EventHandler(MenuButton_Click);
                            // mid, mname and mtoppingnumber receive entries in button order; this
                            // method does not clear them, so entries from earlier selections stay
                            // ahead of these.
                            mid.Add(dt.Rows[a][0].ToString());
                            mname.Add(dt.Rows[a][1].ToString());
                            // A null TOPPING becomes an empty string, which Convert.ToInt32
                            // rejects; the exception is logged and the remaining items get no
                            // buttons.
                            int toppingnumber = Convert.ToInt32(dt.Rows[a][5].ToString());
                            mtoppingnumber.Add(toppingnumber);

                            seq = seq + 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Buttons added before a failure stay on pnlMenu.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Load Menu Items in offer detail");
            }
        }
    }

}
