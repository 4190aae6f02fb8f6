/*
 * Rebuilds and drives the special-offer detail screen of the Offerdetails form: it restores cart
 * rows from an encoded order string, builds grouped offer buttons from a query, adds auto-add
 * items to the cart, and handles clicks on "Any <type>" buttons. AddOfferNameButtons reads rows
 * into OfferDetail objects and pairs choice rows. It then stacks panels and buttons in
 * pnlCategories, appending matching entries to the parallel load lists as it goes. Each type
 * button carries its detail number in AccessibleDescription and its free-dressing number in Tag,
 * and OfferTypeDetailsClick reads both back before calling LoadOfferMenu. Database work goes
 * through DatabaseManager and Npgsql, and every method except RemovePanelByTag logs exceptions
 * through ErrorManager instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using Npgsql;
using EasyPosButtonLib;

namespace MelroLor.Offers
{
    public partial class Offerdetails : Form
    {
        /// <summary>
        /// Turns each SPN-separated entry of SPOFFORDER into one DgvCart row, paired by position
        /// with a description block from SPOFFORDERDSC. Nothing happens if the connection check
        /// fails. An exception ends the loop and is logged, and rows added before the failing entry
        /// stay in the grid.
        /// </summary>
        private void ChangeOffer()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Split drops the SPN separators and can leave empty strings, for example
                    // after a trailing SPN; the next line removes them.
                    string[] spospl = System.Text.RegularExpressions.Regex.Split(SPOFFORDER, "SPN");
                    spospl = spospl.Where(val => !string.IsNullOrEmpty(val)).ToArray();

                    for (int i = 0; i < spospl.Length; i++)
                    {
                        // Each field is the text between the end of one marker and the start of
                        // the next. With "QT" at index 10 and "NP" at 14, the discount is
                        // Substring(12, 2). spl runs from just after the first Q up to QQ.
                        string spl = spospl[i].Substring(spospl[i].IndexOf("Q", StringComparison.Ordinal) + 1,
                            spospl[i].IndexOf("QQ", StringComparison.Ordinal) -
                            spospl[i].IndexOf("Q", StringComparison.Ordinal) - 1);
                        // spostype is looked up below as an SPDTLSNUMBER, and it is tried as a
                        // MENUNUMBER when no detail row matches.
                        string spostype = spospl[i].Substring(spospl[i].IndexOf("QQ", StringComparison.Ordinal) + 2,
                            spospl[i].IndexOf("QT", StringComparison.Ordinal) -
                            spospl[i].IndexOf("QQ", StringComparison.Ordinal) - 2);
                        string spodiscount = spospl[i].Substring(spospl[i].IndexOf("QT", StringComparison.Ordinal) + 2,
                            spospl[i].IndexOf("NP", StringComparison.Ordinal) -
                            spospl[i].IndexOf("QT", StringComparison.Ordinal) - 2);
                        string sponame = spospl[i].Substring(spospl[i].IndexOf("NP", StringComparison.Ordinal) + 2,
                            spospl[i].IndexOf("OP", StringComparison.Ordinal) -
                            spospl[i].IndexOf("NP", StringComparison.Ordinal) - 2);
                        // sizenumber, modelnumber and typenumber go into the grid row as plain
                        // text, with no lookup.
                        string sizenumber = spospl[i].Substring(spospl[i].IndexOf("OP", StringComparison.Ordinal) + 2,
                            spospl[i].IndexOf("OO", StringComparison.Ordinal) -
                            spospl[i].IndexOf("OP", StringComparison.Ordinal) - 2);
                        string modelnumber = spospl[i].Substring(spospl[i].IndexOf("OO", StringComparison.Ordinal) + 2,
                            spospl[i].IndexOf("OR", StringComparison.Ordinal) -
                            spospl[i].IndexOf("OO", StringComparison.Ordinal) - 2);
                        string typenumber = spospl[i].Substring(spospl[i].IndexOf("OR", StringComparison.Ordinal) + 2,
                            spospl[i].IndexOf("AQ", StringComparison.Ordinal) -
                            spospl[i].IndexOf("OR", StringComparison.Ordinal) - 2);
                        // Markers are found by first occurrence, so no field text before a marker
                        // may contain that marker. The bare "S" is the first uppercase S found
                        // after "AQ", so an S inside an earlier field is not taken for it.
                        string autoadd2c = spospl[i].Substring(spospl[i].IndexOf("AQ", StringComparison.Ordinal) + 2,
                            spospl[i].IndexOf("S", spospl[i].IndexOf("AQ", StringComparison.Ordinal) + 2, StringComparison.Ordinal) -
                            spospl[i].IndexOf("AQ", StringComparison.Ordinal) - 2);

                        // Split removed the separator, so it is put back and the grid's second
                        // column holds a whole entry ending in SPN.
                        spospl[i] = spospl[i] + "SPN";
                        // typenam stays empty when none of the lookups below returns a row.
                        string typenam = "";

                        // There are three outcomes. With no detail row, spostype is treated as a
                        // menu number. A detail whose MENUNUMBER is -1 is shown as "Any
                        // <TYPENAME>". Any other detail uses its menu's NAME.
                        DataTable dt = DatabaseManager.ExecuteSelectStatement(
                            "SELECT a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS, a.DISACOUNT, a.TYPE, a.DISACOUNTTYPE FROM TBLSPOFFERDETAILS AS a where a.SPDTLSNUMBER=" +
                            spostype);
                        if (!(dt.Rows.Count > 0))
                        {
                            string sqlm = "SELECT a.NAME FROM TBLMENU AS a where a.MENUNUMBER=" + spostype;
                            dt.Clear();
                            dt = DatabaseManager.ExecuteSelectStatement(sqlm);
                            if (dt.Rows.Count > 0)
                            {
                                typenam = dt.Rows[0]["NAME"].ToString();
                            }
                        }
                        else
                        {
                            // -1 marks a detail that names a whole menu type rather than one menu
                            // item.
                            if (dt.Rows[0]["MENUNUMBER"].ToString() != "-1")
                            {
                                string sqlm = "SELECT a.NAME FROM TBLMENU AS a where a.MENUNUMBER=" +
                                              dt.Rows[0]["MENUNUMBER"];
                                dt.Clear();
                                dt = DatabaseManager.ExecuteSelectStatement(sqlm);
                                if (dt.Rows.Count > 0)
                                {
                                    typenam = dt.Rows[0]["NAME"].ToString();
                                }
                            }
                            else
                            {
                                string sqlm = "SELECT a.TYPENAME FROM TBLMENUTYPE AS a where a.TYPENUMBER=" +
                                              dt.Rows[0]["TYPE"];
                                dt.Clear();
                                dt = DatabaseManager.ExecuteSelectStatement(sqlm);
                                if (dt.Rows.Count > 0)
                                {
                                    string typename = dt.Rows[0]["TYPENAME"].ToString();
                                    // A TYPENAME of "Pizza" gives "Any Pizza", the same wording
                                    // AddOfferNameButtons puts on type buttons.
                                    typenam = "Any " + typename;
                                }
                            }
                        }

                        string spodes = "";
                        // The pattern splits on CRLF followed by one digit and an x, so "A\r\n2xB"
                        // gives "A" and "B", and the separator text is dropped.
                        string[] spodesarray = System.Text.RegularExpressions.Regex.Split(SPOFFORDERDSC, "\r\n\\dx");

                        spodesarray = spodesarray.Where(val => !string.IsNullOrEmpty(val)).ToArray();
                        // Bare CRLF pieces are removed as well. Index i therefore matches the i-th
                        // order entry only when each entry has exactly one non-empty block.
                        spodesarray = spodesarray.Where(val => val != "\r\n" ).ToArray();

                        // When there are fewer blocks than entries, the later rows get an empty
                        // description.
                        if (spodesarray.Length > i)
                        {
                            spodes = spodesarray[i];
                        }

                        int sDtlPosition = spodes.IndexOf("Extra Charge", StringComparison.Ordinal);
                        if (sDtlPosition != -1)
                        {
                            // This cuts off the marker and the two characters before it. In
                            // "Burger\r\nExtra Charge" the marker is at 8, so "Burger" remains and
                            // the CRLF is dropped.
                            spodes = spodes.Substring(0, sDtlPosition - 2);
                        }

                        // The values are positional, so their order must match the grid's column
                        // order.
                        DgvCart.Rows.Add(spl, spospl[i], spodes, sponame, spostype, typenam, spodiscount, sizenumber,
                            typenumber, modelnumber);
                        // Moves the selection to the newly added last row so that it becomes the
                        // current row.
                        DgvCart.CurrentRow.Selected = false;
                        DgvCart.CurrentCell = DgvCart[0, DgvCart.Rows.Count - 1];
                        DgvCart.CurrentRow.Selected = true;
                        DgvCart.Update();
                        // The grid is redrawn after each row, so rows appear one by one as they
                        // are added.
                        DgvCart.Refresh();

                    }
                }
            }
            catch (Exception e)
            {
                // The tag "offerDetailChangeLoad" marks this method as the source in the error
                // log.
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "offerDetailChangeLoad");
            }
        }
        /// <summary>
        /// Rebuilds pnlCategories from the rows of SQLCOMMAND, which must return at least ten
        /// columns in the order the OfferDetail constructor takes them. A row with DiscountType 0
        /// opens a new panel, and every row with a detail number adds one button to the latest
        /// panel. Each button appends one entry to loadTotalFreeDressings, loadids, loadnames,
        /// loadquantity and loadpanels, plus loadstate inside its branch, so one index refers to
        /// the same button in every list.
        /// </summary>
        private void AddOfferNameButtons(string SQLCOMMAND)
        {
            // Old panels are cleared before the lock and the connection check, so a failed
            // connection leaves the panel empty.
            pnlCategories.Controls.Clear();

            try
            {
                // Thread-safe database operation
                lock (dbLock)
                {
                    // mlocx and mlocy place buttons inside the current panel, while j and y place
                    // panels inside pnlCategories. p counts the buttons in the current panel, i
                    // counts panels and r counts buttons.
                    int mlocx = 0;
                    int mlocy = 1;
                    // The array has 100 slots. A 101st button throws IndexOutOfRangeException,
                    // which the catch logs, and the buttons already built stay on screen.
                    btnArrayin1 = new EasyPosButton[100];

                    int i = 0;
                    int p = 0;
                    int r = 0;
                    int j = 5;
                    int y = 1;

                    if (!DatabaseManager.ConnectToDataBase())
                        return;

                    // A fresh list is made on every call, so details from an earlier call are not
                    // kept.
                    offerDetailsList = new List<OfferDetail>();

                    // Load all data into memory
                    using (NpgsqlDataReader dr = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon).ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            offerDetailsList.Add(new OfferDetail(
                                dr[0].ToString(),
                                dr[1].ToString(),
                                dr[2].ToString(),
                                dr[3].ToString(),
                                dr[4].ToString(),
                                dr[5].ToString(),
                                dr[6].ToString(),
                                dr[7].ToString(),
                                dr[8].ToString(),
                                dr[9].ToString()
                            ));
                        }
                    }

                    // Process or/choice references
                    OfferDetail orvalue = null;
                    // Links each ORSTATUS 1 row both ways to the most recent ORSTATUS 0 row before
                    // it. If several 1 rows follow one 0 row, each points back to it, and the 0
                    // row ends up pointing to the last of them. A 1 row with no earlier 0 row is
                    // left as it is.
                    foreach (var value in offerDetailsList)
                    {
                        if (value.OrStatus == "0")
                        {
                            orvalue = value;
                        }
                        else if (value.OrStatus == "1" && orvalue != null)
                        {
                            value.OrRef = orvalue.Spdtlsnumber;
                            orvalue.OrRef = value.Spdtlsnumber;
                        }
                    }

                    // Build UI with processed data
                    for (int index = 0; index < offerDetailsList.Count; index++)
                    {
                        // A row with an empty detail number gets no panel, no button and no
                        // load-list entry.
                        if (offerDetailsList[index].Spdtlsnumber == "") continue;

                        // DiscountType 0 opens a new panel; any other value adds a row to the
                        // panel opened last.
                        if (offerDetailsList[index].DiscountType == "0")
                        {
                            // i % 1 is always 0, so this runs for every panel except the first.
                            // The next panel goes below the previous one by 45 per button plus a
                            // gap of 10. For example, a first panel at y 1 with three buttons (p
                            // 3) puts the next at 1 + 135 + 10 = 146.
                            if ((i % 1 == 0) && (i != 0))
                            {
                                j = 5;
                                y = y + (45 * p) + 10;
                            }

                            // The panel is named with i before i is incremented. After this block
                            // the current panel is therefore "Panel1Panel" + (i - 1), the name
                            // used to find it below.
                            Panel panels = new Panel
                            {
                                Name = $"Panel1Panel{i}",
                                Text = "",
                                Width = pnlCategories.Width,
                                Height = 50,
                                Left = j,
                                Top = y,
                                Tag = offerDetailsList[index].Spdtlsnumber
                            };

                            panels.SendToBack();
                            // p restarts at 1 for the panel's first button, and mlocx and mlocy
                            // are reset so that this button sits at the panel's top left.
                            p = 1;
                            panels.Left = j;
                            j = 5;
                            panels.Top = y;
                            i++;
                            pnlCategories.Controls.Add(panels);
                            mlocx = 0;
                            mlocy = 1;
                        }
                        else
                        {
                            // Each extra row makes the latest panel 45 taller. Before any panel
                            // exists, the name lookup returns null and no height changes.
                            Panel panel = (Panel)pnlCategories.Controls["Panel1Panel" + (i - 1)];
                            if (panel != null)
                                panel.Height = panel.Height + 45;
                            p++;
                        }

                        // A SpdtlsQuantity of -1 marks a type row, which the else branch builds as
                        // an "Any ..." button. Any other value is used as the MENUNUMBER of one
                        // menu item.
                        if (offerDetailsList[index].SpdtlsQuantity.ToString() != "-1")
                        {
                            btnArrayin1[r] = new EasyPosButton();
                            btnArrayin1[r].Name = "Panel1button" + r;
                            btnArrayin1[r].Width = 138;
                            btnArrayin1[r].Height = 45;

                            // (p - 1) % 1 is always 0, so from the second button on, each button
                            // moves 45 down and back to the left edge. Tops run 1, 46, 91.
                            if ((p - 1) % 1 == 0 && (p - 1) != 0)
                            {
                                mlocx = 0;
                                mlocy = mlocy + 45;
                            }

                            btnArrayin1[r].BackColor = Color.Lavender;
                            btnArrayin1[r].Left = mlocx;
                            btnArrayin1[r].Top = mlocy;
                            btnArrayin1[r].BringToFront();
                            // The button goes into the latest panel, which an earlier DiscountType
                            // 0 row must have created.
                            pnlCategories.Controls["Panel1Panel" + (i - 1)].Controls.Add(btnArrayin1[r]);
                            mlocx = mlocx + btnArrayin1[r].Width;

                            string sqlsiz = "";
                            // The MnuNumber value is used as the SIZENUMBER, and -1 means no
                            // suffix. The first non-empty SIZENAME becomes a suffix such as "
                            // (Large)".
                            if (offerDetailsList[index].MnuNumber.ToString() != "-1")
                            {
                                // The size query gets its own connection from ConnectionString
                                // instead of using DatabaseManager.fbcon.
                                using (NpgsqlConnection conns = new NpgsqlConnection(DatabaseManager.ConnectionString))
                                {
                                    conns.Open();
                                    NpgsqlDataReader sizeReader = new NpgsqlCommand(
                                        "SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" +
                                        offerDetailsList[index].MnuNumber, conns).ExecuteReader();
                                    while (sizeReader.Read())
                                    {
                                        string tempnam = sizeReader[0].ToString();
                                        if (tempnam != "")
                                        {
                                            sqlsiz = " (" + tempnam + ")";
                                            break;
                                        }
                                    }
                                    sizeReader.Close();
                                    conns.Close();
                                }
                            }

                            // The first non-empty NAME plus the size suffix becomes the button
                            // text. The text stays empty when no menu row has a name.
                            string sql2 = "SELECT a.NAME,a.TYPENUMBER FROM TBLMENU AS a where a.MENUNUMBER=";
                            string val2 = offerDetailsList[index].SpdtlsQuantity;
                            using (var conn2 = new NpgsqlConnection(DatabaseManager.ConnectionString))
                            {
                                conn2.Open();
                                string tempname = "";
                                string temptag = "";
                                using (NpgsqlDataReader menuReader = new NpgsqlCommand(sql2 + val2, DatabaseManager.fbcon).ExecuteReader())
                                {
                                    while (menuReader.Read())
                                    {
                                        temptag = menuReader[1].ToString();
                                        string abc = menuReader[0].ToString();
                                        if (abc != "")
                                        {
                                            tempname = abc + sqlsiz;
                                            break;
                                        }
                                    }
                                }

                                // Tag takes TYPENUMBER from the last row read, and is empty when
                                // the menu row is missing.
                                btnArrayin1[r].Tag = temptag;
                                conn2.Close();

                                btnArrayin1[r].Text = tempname;
                                // AccessibleDescription carries the detail number, which is also
                                // what loadids records for this button.
                                btnArrayin1[r].AccessibleDescription = offerDetailsList[index].Spdtlsnumber.ToString();
                                // Item buttons use OfferDetailsClick, and type buttons below use
                                // OfferTypeDetailsClick.
                                btnArrayin1[r].Click += OfferDetailsClick;
                                // loadstate records "0" for an item button and "1" for a type
                                // button, in build order.
                                loadstate.Add("0");
                            }
                        }
                        else
                        {
                            // A type button is placed the same way as an item button, then sized
                            // and styled from the TBLMENUTYPE row of TypeOfOffer.
                            btnArrayin1[r] = new EasyPosButton();
                            btnArrayin1[r].Name = "Panel1button" + r;
                            btnArrayin1[r].Width = 138;
                            btnArrayin1[r].Height = 45;

                            if ((p - 1) % 1 == 0 && (p - 1) != 0)
                            {
                                mlocx = 0;
                                mlocy = mlocy + 45;
                            }

                            btnArrayin1[r].BackColor = Color.Lavender;
                            btnArrayin1[r].Left = mlocx;
                            btnArrayin1[r].Top = mlocy;
                            btnArrayin1[r].BringToFront();
                            pnlCategories.Controls["Panel1Panel" + (i - 1)].Controls.Add(btnArrayin1[r]);
                            mlocx = mlocx + btnArrayin1[r].Width;

                            string tempsqlsiz = "";
                            // The same size suffix as above, here appended after the type name.
                            if (offerDetailsList[index].MnuNumber.ToString() != "-1")
                            {
                                using (NpgsqlConnection conns = new NpgsqlConnection(DatabaseManager.ConnectionString))
                                {
                                    conns.Open();
                                    NpgsqlDataReader sizeReader = new NpgsqlCommand(
                                        "SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" +
                                        offerDetailsList[index].MnuNumber, DatabaseManager.fbcon).ExecuteReader();
                                    while (sizeReader.Read())
                                    {
                                        string tempnam = sizeReader[0].ToString();
                                        if (tempnam != "")
                                        {
                                            tempsqlsiz = " (" + tempnam + ")";
                                            break;
                                        }
                                    }
                                    sizeReader.Close();
                                    conns.Close();
                                }
                            }

                            using (var conn2 = new NpgsqlConnection(DatabaseManager.ConnectionString))
                            {
                                conn2.Open();
                                string types = "";
                                using (NpgsqlDataReader dr2s = new NpgsqlCommand(
                                    "SELECT a.TYPENAME,a.TYPECOLOUR,a.TYPEBUTTONWIDTH, a.TYPEBUTTONHEIGHT, a.TYPEBUTTONCORNER, a.TYPEBUTTONCOLOR1, a.TYPEBUTTONCOLOR2, a.TYPEBUTTONCOLOR3, a.BUTTONFONTSIZE FROM TBLMENUTYPE AS a where a.TYPENUMBER=" +
                                    offerDetailsList[index].TypeOfOffer, DatabaseManager.fbcon).ExecuteReader())
                                {

                                // The first non-empty TYPENAME gives text such as "Any Pizza
                                // (Large)".
                                while (dr2s.Read())
                                {
                                    string tempname = dr2s["TYPENAME"].ToString();
                                    if (tempname != "")
                                    {
                                        types = "Any " + tempname + tempsqlsiz;
                                        break;
                                    }
                                }

                                // Type buttons span the panel width less 10, overriding the 138
                                // set above. The style columns below are read from the row the
                                // loop stopped on.
                                btnArrayin1[r].Width = pnlCategories.Width - 10;
                                // A null, 0 or empty TYPEBUTTONHEIGHT falls back to 45.
                                if (!DBNull.Value.Equals(dr2s["TYPEBUTTONHEIGHT"]) && dr2s["TYPEBUTTONHEIGHT"].ToString() != "0" &&
                                    dr2s["TYPEBUTTONHEIGHT"].ToString() != "")
                                {
                                    btnArrayin1[r].Height = Convert.ToInt32(dr2s["TYPEBUTTONHEIGHT"]);
                                }
                                else
                                {
                                    btnArrayin1[r].Height = 45;
                                }

                                if (!DBNull.Value.Equals(dr2s["BUTTONFONTSIZE"]) && dr2s["BUTTONFONTSIZE"].ToString() != "0" &&
                                    dr2s["BUTTONFONTSIZE"].ToString() != "")
                                {
                                    // The font is always Arial, sized from BUTTONFONTSIZE as an
                                    // integer, or 12 when that column is null, 0 or empty.
                                    btnArrayin1[r].Font = new Font("Arial", Convert.ToInt32(dr2s["BUTTONFONTSIZE"]));
                                }
                                else
                                {
                                    btnArrayin1[r].Font = new Font("Arial", 12);
                                }

                                if (!DBNull.Value.Equals(dr2s["TYPECOLOUR"]))
                                {
                                    // TYPECOLOUR is parsed as an HTML colour string such as
                                    // "#FF0000" or a colour name; a null value gives white text.
                                    btnArrayin1[r].ForeColor = ColorTranslator.FromHtml(dr2s["TYPECOLOUR"].ToString());
                                }
                                else
                                {
                                    btnArrayin1[r].ForeColor = Color.White;
                                }

                                // TYPEBUTTONCOLOR1 to 3 are used only when the checks below pass.
                                // Otherwise the gradient stops are White, BurlyWood and Maroon.
                                Color[] newColor1 = new Color[3];
                                if (!DBNull.Value.Equals(dr2s["TYPEBUTTONCOLOR1"]) && dr2s["TYPEBUTTONCOLOR1"] != "" &&
                                    !DBNull.Value.Equals(dr2s["TYPEBUTTONCOLOR2"]) && dr2s["TYPEBUTTONCOLOR2"] != "" &&
                                    !DBNull.Value.Equals(dr2s["TYPEBUTTONCOLOR2"]) && dr2s["TYPEBUTTONCOLOR3"] != "")
                                {
                                    newColor1[0] = ColorTranslator.FromHtml(dr2s["TYPEBUTTONCOLOR1"].ToString());
                                    newColor1[1] = ColorTranslator.FromHtml(dr2s["TYPEBUTTONCOLOR2"].ToString());
                                    newColor1[2] = ColorTranslator.FromHtml(dr2s["TYPEBUTTONCOLOR3"].ToString());
                                }
                                else
                                {
                                    newColor1[0] = Color.White;
                                    newColor1[1] = Color.BurlyWood;
                                    newColor1[2] = Color.Maroon;
                                }

                                // Each position matches newColor1 by index: the first colour at
                                // the start of the fill, the second at the middle, the third at
                                // the end.
                                float[] newPoint1 = new float[3] { 0f, 0.5f, 1f };
                                btnArrayin1[r].ColorFillBlend.iColor = newColor1;
                                btnArrayin1[r].ColorFillBlend.iPoint = newPoint1;

                                // All four corners get one radius, taken from TYPEBUTTONCORNER or
                                // 5 by default.
                                ExButton.CornersProperty newCorners = new ExButton.CornersProperty();
                                if (!DBNull.Value.Equals(dr2s["TYPEBUTTONCORNER"]) &&
                                    dr2s["TYPEBUTTONCORNER"] != "")
                                {
                                    newCorners.All = Convert.ToInt32(dr2s["TYPEBUTTONCORNER"]);
                                }
                                else
                                {
                                    newCorners.All = 5;
                                }

                                btnArrayin1[r].Corners = newCorners;
                                btnArrayin1[r].TextShadowShow = false;

                                dr2s.Close();
                                }
                                conn2.Close();

                                // The text stays empty when no TYPENAME was found.
                                btnArrayin1[r].Text = types;
                                btnArrayin1[r].AccessibleDescription = offerDetailsList[index].Spdtlsnumber.ToString();
                                // OfferTypeDetailsClick converts this Tag to TotalFreeDressing and
                                // uses AccessibleDescription as the detail number it queries.
                                btnArrayin1[r].Tag = offerDetailsList[index].FreeDressingNumber.ToString();
                                btnArrayin1[r].Click += OfferTypeDetailsClick;
                                loadstate.Add("1");
                            }
                        }

                        // This runs for both kinds of button. Tag is a menu TYPENUMBER on item
                        // buttons and a free-dressing number on type buttons, so this list holds
                        // both kinds of value.
                        loadTotalFreeDressings.Add(btnArrayin1[r].Tag.ToString());
                        loadids.Add(btnArrayin1[r].AccessibleDescription);
                        loadnames.Add(btnArrayin1[r].Text);
                        loadquantity.Add(offerDetailsList[index].SpecialOfferNumber.ToString());
                        // Records the index of the panel that holds the button, the same i - 1
                        // used to find that panel above.
                        loadpanels.Add((i - 1).ToString());
                        // r advances only when a button is built, so skipped rows leave no gap in
                        // btnArrayin1.
                        r++;
                    }
                }
            }
            catch (Exception exception)
            {
                // The tag "AddOfferNameButtons" marks this method as the source in the error log.
                ErrorManager.WriteToErrorLog(
                    exception.Message,
                    exception.StackTrace,
                    "AddOfferNameButtons"
                );
            }
        }

        /// <summary>
        /// Removes the first entry equal to tagToRemove from loadids. Panels and the other load
        /// lists are not changed. If the value is absent, IndexOf gives -1, RemoveAt throws, and
        /// the empty catch leaves loadids unchanged.
        /// </summary>
        private void RemovePanelByTag(string tagToRemove)
        {
            try
            {               
                int indexToRemove = loadids.IndexOf(tagToRemove);
                loadids.RemoveAt(indexToRemove);           

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Adds one DgvCart row for each detail of the current SpecialOfferNumber whose
        /// AUTO_ADD_TO_CART is 1, in SPDTLSNUMBER order. Because the joins are inner joins, a
        /// detail with no matching price, size, model or menu row adds nothing.
        /// </summary>
        private void AddItemsToCart()
        {


            try
            {
                lock (dbLock)
                {
                    if (!DatabaseManager.ConnectToDataBase())
                        return;

                    // SpecialOfferNumber is inserted into the SQL text. Columns 0 to 14 are read
                    // by position below, so the SELECT order must stay as it is.
                    string sql = $@"
                        SELECT 
                            a.SPDTLSNUMBER, 
                            a.SPDTLSQUANTITY, 
                            prc.PRICE, 
                            s.SIZENAME, 
                            m.MODELNAME, 
                            mnu.NAME, 
                            a.MENUNUMBER, 
                            a.SIZENUMBER, 
                            a.MODELNUMBER, 
                            a.FREEDRESSINGNUMBER, 
                            a.ORSTATUS, 
                            a.DISACOUNT, 
                            a.TYPE, 
                            a.DISACOUNTTYPE, 
                            mnu.TYPENUMBER
                        FROM TBLSPOFFERDETAILS a
                        JOIN tblprice prc ON a.SIZENUMBER = prc.SIZENUMBER AND a.MODELNUMBER = prc.MODELNUMBER AND a.MENUNUMBER = prc.MENUNUMBER
                        JOIN TBLSIZE s ON a.SIZENUMBER = s.SIZENUMBER
                        JOIN TBLMODEL m ON a.MODELNUMBER = m.MODELNUMBER
                        JOIN TBLMENU mnu ON a.MENUNUMBER = mnu.MENUNUMBER
                        WHERE a.AUTO_ADD_TO_CART = 1 
                            AND a.SPECIALOFFERNUMBER = {SpecialOfferNumber}
                        ORDER BY a.SPDTLSNUMBER";

                    NpgsqlDataReader dr = new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteReader();

                    while (dr.Read())
                    {
                        string quantity = dr.GetValue(1).ToString();
                        string sizename = dr.GetValue(3).ToString();
                        string modelname = dr.GetValue(4).ToString();
                        string nonvarmenuname = dr.GetValue(5).ToString();
                        string price = dr.GetValue(2).ToString();
                        string typenumber = dr.GetValue(14).ToString();
                        // The menu number goes to GetVatAmount and is written into the id after
                        // the I.
                        int spdNumber = Convert.ToInt32(dr.GetValue(6)); // Menu number for tag
                        string spdtlsnumber = dr.GetValue(0).ToString();

                        // Size and model names of "0" produce "(0/0)", which is removed, so "Cola
                        // (0/0) " becomes "Cola  ". The "(0)" replace removes that text wherever
                        // it appears.
                        string menuname = $"{nonvarmenuname} ({sizename}/{modelname}) ";
                        menuname = menuname.Replace("(0/0)", "").Replace("(0)", "");

                        // With detail 7, size Large, model 0, MainMenuId 3, type 2 and menu 15,
                        // the finished id is "AQ7SLargeM0A3D0QT2H0I15TSPN".
                        string spodid = $"S{sizename}M{modelname}A{MainMenuId}D0QT{typenumber}H0I{spdNumber}TSPN";
                        spodid = "AQ" + spdtlsnumber + spodid;

                        // Add to cart
                        string abc = "9999";
                        string offerfreeno = "0";
                        string quantityws = $"0AQ0";

                        // Tax comes from GetVatAmount, given the menu number and the price as
                        // text.
                        double taxAmount = GetVatAmount(spdNumber, price); // Calculate tax

                        // The values are positional in grid-column order: quantity, id, display
                        // name, price, "0", plain menu name, type number, price again, "0AQ0",
                        // "9999", tax.
                        DgvCart.Rows.Add(
                            quantity,
                            spodid,
                            menuname,
                            price,
                            offerfreeno,
                            nonvarmenuname,
                            typenumber,
                            price,
                            quantityws,
                            abc,
                            taxAmount
                        );

                    }
                    // The reader is closed so that fbcon can run its next command; Npgsql allows
                    // only one open reader per connection.
                    dr.Close();
                }
            }
            catch (Exception exception)
            {
                // The log tag names this method and the special offer detail screen as the source.
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "AddItemsToCart in special offer detail");
            }
        }


        /// <summary>
        /// Handles a click on an "Any &lt;type&gt;" button. It sets TotalFreeDressing from the
        /// button's Tag, stores the detail's TYPE in Typeidnumber and shows the detail number and
        /// button text in label1 and label2. It then calls LoadOfferMenu.
        /// </summary>
        private void OfferTypeDetailsClick(object sender, EventArgs e)
        {
            try
            {
                // The reset comes first, so a Tag that Convert.ToInt32 cannot parse, such as empty
                // text, leaves 0 once the catch has logged it.
                TotalFreeDressing = 0;
                EasyPosButton b = (EasyPosButton)sender;
                string spodtype = b.AccessibleDescription;
                TotalFreeDressing = Convert.ToInt32(b.Tag);
                // The detail number from AccessibleDescription is placed directly into the query
                // text.
                string sqlsptypeadd = "SELECT a.TYPE FROM TBLSPOFFERDETAILS AS a where a.SPDTLSNUMBER=" + spodtype;

                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader drsptypeadds = new NpgsqlCommand(sqlsptypeadd, DatabaseManager.fbcon)
                        .ExecuteReader();
                    // Only the first non-empty TYPE is kept. When there is none, Typeidnumber
                    // keeps its previous value.
                    while (drsptypeadds.Read())
                    {
                        string abc = drsptypeadds[0].ToString();
                        if (abc != "")
                        {
                            Typeidnumber = abc;
                            break;
                        }
                    }
                    drsptypeadds.Close();

                    label1.Text = b.AccessibleDescription;
                    label2.Text = b.Text;


                    // This is reached only when the connection check succeeds, after Typeidnumber
                    // and both labels are updated.
                    LoadOfferMenu();
                }
            }
            catch (Exception exception)
            {
                // The tag "OfferTypeDetailsClick" marks this handler as the source in the error
                // log.
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "OfferTypeDetailsClick");
            }
        }

    }
}
