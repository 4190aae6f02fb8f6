/*
 * Partial of the offer-details form that edits lines of the DgvCart grid, using the form's other
 * parts for the menu buttons, the pending "load" lists and the refresh methods. A menu button
 * click replaces the selected cart line with the chosen item, either built directly from its
 * single TBLPRICE row or returned by the Dressing dialog. CutItem removes a line and, for lines
 * whose identity holds "AQ", reads the offer detail back from TBLSPOFFERDETAILS into the parallel
 * load lists. The instructions handler sends a line to SpecialInstruction and writes back its
 * identity, name and price. All database work uses DatabaseManager.fbcon through Npgsql, and each
 * handler logs exceptions through ErrorManager instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelroLor.SharedObjects;

namespace MelroLor.Offers
{
    /// <summary>
    /// Represents the form used for Offerdetails.
    /// Inherits from the base form class.
    /// </summary>

    public partial class Offerdetails : Form
    {
        #region Button events

        /// <summary>
        /// Handles the Click event for a menu button.
        /// Processes the selection of a menu item and updates the cart and UI accordingly.
        /// </summary>
        private void MenuButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Cast the sender object to an EasyPosButton instance.
                EasyPosButtonLib.EasyPosButton @this = sender as EasyPosButtonLib.EasyPosButton;
                // Defaults used when a field is not set; lprice and ltypenumber are overwritten
                // from the selected row before any use, because a missing row throws first.
                string strprice = "";
                Int16 typestate = 0;
                string lprice = "0";
                string ltypenumber = "0AQ0";
                int FREEDRESSINGNUMBER = 0;

                // A cart row must be selected, or SelectedRows[0] throws and the click ends in the
                // catch block. The quantity, price and type number of the line being replaced are
                // read before it is removed, because the new row carries them in columns 0, 7 and 8.
                string typenumber = Convert.ToString(DgvCart.SelectedRows[0].Cells[0].Value);
                lprice = Convert.ToDouble(DgvCart.SelectedRows[0].Cells[3].Value).ToString("0.00");
                ltypenumber = Convert.ToString(DgvCart.SelectedRows[0].Cells[8].Value);

                // The clicked button's AccessibleDescription becomes column 4 of the new row in
                // the single-price path.
                string addinstructioninfo = @this.AccessibleDescription;
                // Remove the selected row from the cart.
                DgvCart.Rows.RemoveAt(DgvCart.SelectedRows[0].Index);

                // Iterate through each control on the panel and update the selected menu item's appearance and properties.
                foreach (Control item in pnlMenu.Controls)
                {
                    // Cast the control to an EasyPosButton instance.
                    EasyPosButtonLib.EasyPosButton button = (EasyPosButtonLib.EasyPosButton)item;

                    // Buttons are matched by Name, so only the button named like the clicked one
                    // gets the tick and supplies MenuItemidnumber and the tag data; every other
                    // button loses its image.
                    if (button.Name == @this.Name) // Check if the button name matches the clicked button
                    {
                        // Update the image and alignment of the button to indicate it's selected.
                        button.Image = ExternalResources.BritImage.tick4small;
                        button.ImageAlign = System.Drawing.ContentAlignment.TopLeft;

                        // Extract and parse data from the button's tag and accessible description.
                        MenuItemidnumber = button.AccessibleDescription;
                        // The tag is split on '|' and needs at least seven fields: index 0 is the
                        // price text, index 2 the type state, index 6 the free-dressing count;
                        // fields 1, 4 and 5 are converted without keeping the result, so a
                        // non-numeric value there still throws.
                        string[] data = button.Tag.ToString().Split('|');
                        strprice = data[0];
                        Convert.ToInt16(data[1]);
                        typestate = Convert.ToInt16(data[2]);
                        string priceobjectitemtype = data[3].ToString();
                        Convert.ToInt16(data[4]);
                        Convert.ToInt32(data[5]);
                        FREEDRESSINGNUMBER = Convert.ToInt32(data[6]);

                    }
                    else // Clear the image of non-selected buttons
                        button.Image = null;
                }
                // Update the current menu item's details.
                MenuItemName = @this.Text;

                string finalname = "";
                string sectionnumber = "9999";

                #region Select info from the database
                // Convert.ToInt64 runs before the query is sent, so a non-numeric item id throws
                // here; sectionnumber keeps "9999" when no row or only empty SECTION_ORDER values
                // come back.
                string sqlcmd = "SELECT b.SECTION_ORDER FROM TBLMENU a,REPORT_SECTIONS b where a.MMREPORTSECTION=b.SECTION_ID and a.MENUNUMBER=" + Convert.ToInt64(MenuItemidnumber);
                if (DatabaseManager.ConnectToDataBase())
                {
                    Npgsql.NpgsqlDataReader rs = new Npgsql.NpgsqlCommand(sqlcmd, DatabaseManager.fbcon).ExecuteReader();
                    while (rs.Read())
                    {
                        if (rs[0].ToString() != "")
                        {
                            sectionnumber = rs[0].ToString();
                            break;
                        }
                    }
                    rs.Close();
                }
                // The number of price rows decides the path: one row with type state 0 is added
                // directly, anything else opens the Dressing dialog.
                string SELECTSQLCOMMAUND = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + Convert.ToInt64(MenuItemidnumber);
                if (DatabaseManager.ConnectToDataBase())
                {
                    Npgsql.NpgsqlDataReader rs = new Npgsql.NpgsqlCommand(SELECTSQLCOMMAUND, DatabaseManager.fbcon).ExecuteReader();
                    System.Data.DataTable i = new System.Data.DataTable();
                    i.Load(rs);
                    rs.Close();
                    // Example: an item with a single price row and tag field 2 equal to 0 takes
                    // this branch; two price rows (two sizes) go to the dialog.
                    if (i.Rows.Count == 1 && typestate == 0)
                    {
                        Npgsql.NpgsqlDataReader sizeReader = new Npgsql.NpgsqlCommand("SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" + Convert.ToInt64(i.Rows[0][1]), DatabaseManager.fbcon) //get the size name 
                            .ExecuteReader();
                        string sizename = "None";
                        // There is no break here, so if several rows match, the last non-empty
                        // name wins; "None" stays when nothing matches.
                        while (sizeReader.Read())
                        {
                            if (sizeReader[0].ToString() != "")
                            {
                                sizename = sizeReader[0].ToString();
                            }
                        }
                        sizeReader.Close();

                        Npgsql.NpgsqlDataReader modelReader = new Npgsql.NpgsqlCommand("SELECT a.MODELNAME FROM TBLMODEL AS a where a.MODELNUMBER=" + Convert.ToInt64(i.Rows[0][2]), DatabaseManager.fbcon) //get the type name 
                            .ExecuteReader();
                        string typename = "None";
                        while (modelReader.Read())
                        {
                            if (modelReader[0].ToString() != "")
                            {
                                typename = modelReader[0].ToString();
                            }
                        }
                        modelReader.Close();

                        string itemname = "";
                        // Example: MenuItemName "Burger", size "Large", model "None" gives "Burger
                        // (Large) "; both "None" gives "Burger ". Every branch sets finalname to
                        // the tag price text.
                        if (sizename == "None" && typename == "None" || (sizename == "" && typename == ""))
                        {
                            itemname = MenuItemName + " ";
                            finalname = strprice;
                        }
                        else if (sizename == "None")
                        {
                            itemname = MenuItemName + " (" + typename + ") ";
                            finalname = strprice;
                        }
                        else if (typename == "None")
                        {
                            itemname = MenuItemName + " (" + sizename + ") ";
                            finalname = strprice;
                        }
                        else
                        {
                            itemname = MenuItemName + " (" + sizename + "/" + typename + ") ";
                            finalname = strprice;
                        }
                        // Example: size 2, model 3, MainMenuId 5 and item 44 give
                        // "S2M3A5D…H0I44TSPN", with the dressing flag after D.
                        string identitydetails = "S" + i.Rows[0][1].ToString() + "M" + i.Rows[0][2].ToString() + "A" + MainMenuId.ToString() + "D" + TypeItemYesNoDressing + "H0I" + MenuItemidnumber + "TSPN";
                        string priceamount = i.Rows[0][3].ToString();
                        // Format to 2 decimal places
                        priceamount = Convert.ToDecimal(priceamount).ToString("0.00");

                        // Remove unwanted strings
                        itemname = itemname.Replace("(0/0)", "");
                        // If both names are "0", the "(0/0)" bracket is dropped and only the base
                        // name remains.
                        finalname = finalname.Replace("(0/0)", "");

                        // The "AQ" plus Typeidnumber prefix is what CutItem later reads back,
                        // taking the characters between "AQ" and the first "S" as the offer detail
                        // number.
                        identitydetails = "AQ" + Typeidnumber + identitydetails;
                        // Add the selected item to the DataGridView cart.
                        DgvCart.Rows.Add(typenumber, identitydetails, itemname, priceamount, addinstructioninfo, label2.Text, FREEDRESSINGNUMBER, lprice, ltypenumber, sectionnumber, 0);
                        // The new row is made current and selected before sorting; Sort by SORT
                        // can move it, and Offerdetails_Refresh then recalculates the form.
                        DgvCart.CurrentRow.Selected = false;
                        DgvCart.CurrentCell = DgvCart[0, DgvCart.Rows.Count - 1];
                        DgvCart.CurrentRow.Selected = true;
                        DgvCart.Update();
                        DgvCart.Sort(SORT, System.ComponentModel.ListSortDirection.Ascending);
                        DgvCart.Refresh();
                        Offerdetails_Refresh();
                    }
                    else //Open a new form and show different dressing options
                    {
                        // The dialog gets the item's topping number from the entry in
                        // mtoppingnumber at the item's position in mid; finalname is still empty
                        // here because only the single-price branch assigns it.
                        Dressing t = new Dressing(MenuItemidnumber, MenuItemName, mtoppingnumber[mid.IndexOf(MenuItemidnumber)],
                            TypeItemYesNoDressing, TypeItemHalfOption, mid, mname, mtoppingnumber, Convert.ToString(MainMenuId), finalname);
                        if (t.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog returns its result in row 0 of its "dataGridViewResults"
                            // grid: column 0 identity suffix, 1 name, 2 price, 4 the text for cart
                            // column 5.
                            DataGridView x = (DataGridView)t.Controls["dataGridViewResults"];
                            // Read before Rows.Add, the old count is the index of the row added
                            // next.
                            int LastRowIndex = DgvCart.Rows.Count;
                            DgvCart.Rows.Add();
                            DgvCart[0, LastRowIndex].Value = typenumber;

                            // The null-conditional means a null identity cell yields only "AQ"
                            // plus Typeidnumber; the other result cells are read with ToString and
                            // throw on null.
                            string ty = "AQ" + Typeidnumber + x[0, 0].Value?.ToString();
                            DgvCart[1, LastRowIndex].Value = ty;
                            DgvCart[2, LastRowIndex].Value = x[1, 0].Value.ToString();
                            DgvCart[2, LastRowIndex].Value = (DgvCart[2, LastRowIndex].Value.ToString().Replace("(0/0)", ""));
                            DgvCart[3, LastRowIndex].Value = x[2, 0].Value.ToString();
                            DgvCart[4, LastRowIndex].Value = MenuItemidnumber;
                            DgvCart[5, LastRowIndex].Value = x[4, 0].Value.ToString();

                            // Columns 6 to 10 repeat the values of the single-price path, so both
                            // paths fill the same eleven-column layout.
                            DgvCart[6, LastRowIndex].Value = FREEDRESSINGNUMBER;
                            DgvCart[7, LastRowIndex].Value = lprice;
                            DgvCart[8, LastRowIndex].Value = ltypenumber;
                            DgvCart[9, LastRowIndex].Value = sectionnumber;
                            DgvCart[10, LastRowIndex].Value = 0;

                            // Half-and-half lines get an 82-pixel row so their longer multi-line
                            // name fits.
                            if (x[1, 0].Value.ToString().Contains("Half and Half Charge"))
                            {
                                DgvCart.Rows[LastRowIndex].Height = 82;
                            }
                            DgvCart.CurrentRow.Selected = false;
                            DgvCart.CurrentCell = DgvCart[0, LastRowIndex];
                            DgvCart.CurrentRow.Selected = true;
                            DgvCart.Sort(SORT, System.ComponentModel.ListSortDirection.Ascending);
                            DgvCart.Refresh();
                            Offerdetails_Refresh();
                        }
                        // The dialog is disposed whatever it returns; on any result but OK no row
                        // replaces the one removed earlier.
                        t.Dispose();

                    }
                }

                #endregion

                // Reached only when nothing threw; it clears the swap indicator and refreshes the
                // form again.
                DisableSwap();
            }
            catch (Exception ex)
            {
                // The method name is passed as context so the log entry can be traced to this
                // handler.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MenuButton_Click in offer detail");
            }
        }

        /// <summary>
        /// Enables swapping of items.
        /// </summary>
        private void EnableSwap()
        {
            try
            {
                // The tick image on the swap button is the visible sign of swap mode; DisableSwap
                // removes it.
                btnSwapItems.Image = ExternalResources.BritImage.tick5small;
                btnSwapItems.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                // Swap mode also reloads the category items into the menu panel.
                LoadCategoryItems();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "EnableSwap");
            }
        }

        /// <summary>
        /// Disables swapping of items.
        /// </summary>
        private void DisableSwap()
        {
            try
            {
                // Clearing the image ends swap mode; the image alignment is reset to match
                // EnableSwap.
                btnSwapItems.Image = null;
                btnSwapItems.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                Offerdetails_Refresh();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DisableSwap");
            }
        }

        /// <summary>
        /// Cuts the selected item from the cart.
        /// </summary>
        private void CutItem()
        {
            try
            {
                // Without a database connection nothing happens and no message is shown.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // A cart with rows but no current row makes CurrentRow null, which throws and
                    // is logged.
                    if ((DgvCart.Rows.Count > 0) && !(DgvCart.CurrentRow.Index < 0))
                    {
                        string strname = "";
                        string strstate = "";
                        string strquantity = "";
                        int TotalFreeDressings = 0;
                        int indexnumber = DgvCart.CurrentRow.Index;
                        List<string> strtoppingid = new List<string>();

                        // Column 1 holds the identity string built by MenuButton_Click or the
                        // Dressing dialog.
                        string value = DgvCart[1, indexnumber].Value.ToString();
                        string paneltype = "0";

                        if (value.Contains("AQ"))
                        {
                            // Example: "AQ12S2M3…" has "AQ" at 0 and the first "S" at 4, so the
                            // length is 4 − 0 − 2 = 2 and the id is "12". Rows without "AQ" leave
                            // the list empty, so the loop below is skipped and the row is only
                            // removed.
                            string hexString = value.Substring(value.IndexOf("AQ", System.StringComparison.Ordinal) + 2,
                                value.IndexOf("S", System.StringComparison.Ordinal) - value.IndexOf("AQ", System.StringComparison.Ordinal) - 2);
                            strtoppingid.Add(hexString);
                            paneltype = "1";
                        }

                        // The list holds at most one id, so this loop runs once at most.
                        for (int i = 0; i < strtoppingid.Count; i++)
                        {
                            {
                                // The detail rows are read into memory first: the size and name lookups
                                // below run on the same connection, which takes one open reader at a time.
                                System.Data.DataTable details = new System.Data.DataTable();
                                details.Load(new Npgsql.NpgsqlCommand("SELECT a.SPDTLSQUANTITY, a.MENUNUMBER, a.TYPE,a.SIZENUMBER,a.FREEDRESSINGNUMBER FROM TBLSPOFFERDETAILS AS a where  a.SPDTLSNUMBER=" + Convert.ToInt64(strtoppingid[i]), DatabaseManager.fbcon)
                                .ExecuteReader());
                                System.Data.DataTableReader rs = details.CreateDataReader();
                                while (rs.Read())
                                {
                                    // Detail rows with an empty menu number are skipped; -1 marks
                                    // an "any item of a type" entry instead of a fixed menu item.
                                    if (rs[1].ToString() != "")
                                        if (rs[1].ToString() != "-1")
                                        {
                                            string sizename = "";
                                            // A size number of -1 means no size; otherwise the
                                            // first non-empty size name is appended, e.g. "Cola"
                                            // with "Large" becomes "Cola (Large)".
                                            if (rs[3].ToString() != "-1")
                                            {
                                                Npgsql.NpgsqlDataReader sizeReader = new Npgsql.NpgsqlCommand("SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" + Convert.ToInt64(rs[3]), DatabaseManager.fbcon) //get the size name 
                                                   .ExecuteReader();
                                                while (sizeReader.Read())
                                                {
                                                    string temp = sizeReader[0].ToString();
                                                    if (temp != "")
                                                    {
                                                        sizename = " (" + temp + ")";
                                                        break;
                                                    }
                                                }
                                                sizeReader.Close();
                                            }
                                            Npgsql.NpgsqlDataReader irs = new Npgsql.NpgsqlCommand("SELECT a.NAME FROM TBLMENU AS a where a.MENUNUMBER=" + Convert.ToInt64(rs[1]), DatabaseManager.fbcon) //get the menu item name 
                                                .ExecuteReader();
                                            string menuitemname = "";
                                            while (irs.Read())
                                            {
                                                string temp = irs[0].ToString();
                                                if (temp != "")
                                                {
                                                    menuitemname = temp + sizename;
                                                    break;
                                                }
                                            }
                                            irs.Close();
                                            // These values are overwritten for each qualifying
                                            // detail row, so only the last one reaches the load
                                            // lists.
                                            strname = menuitemname;
                                            strquantity = rs[0].ToString();
                                            strstate = "0";
                                        }
                                        else
                                        {
                                            string sizename = "";
                                            if (rs[3].ToString() != "-1")
                                            {
                                                Npgsql.NpgsqlDataReader sizeReader = new Npgsql.NpgsqlCommand("SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" + Convert.ToInt64(rs[3]), DatabaseManager.fbcon) //get the size name 
                                                   .ExecuteReader();
                                                while (sizeReader.Read())
                                                {
                                                    string temp = sizeReader[0].ToString();
                                                    if (temp != "")
                                                    {
                                                        sizename = " (" + temp + ")";
                                                        break;
                                                    }
                                                }
                                                sizeReader.Close();
                                            }
                                            // For an "any" entry the name comes from TBLMENUTYPE,
                                            // e.g. type "Pizza" with no size gives "Any Pizza",
                                            // and state "1" marks it as a choice.
                                            Npgsql.NpgsqlDataReader irs = new Npgsql.NpgsqlCommand("SELECT a.TYPENAME FROM TBLMENUTYPE AS a where a.TYPENUMBER=" + Convert.ToInt64(rs[2]), DatabaseManager.fbcon) //get the menu item name 
                                                .ExecuteReader();
                                            string menuitemname = "";
                                            while (irs.Read())
                                            {
                                                string temp = irs[0].ToString();
                                                if (temp != "")
                                                {
                                                    menuitemname = "Any " + temp + sizename;
                                                    break;
                                                }
                                            }
                                            irs.Close();
                                            strname = menuitemname;
                                            strstate = "1";
                                            strquantity = rs[0].ToString();
                                            // Only "any" entries carry a free-dressing count;
                                            // fixed items keep the value from before.
                                            TotalFreeDressings = Convert.ToInt32(rs["FREEDRESSINGNUMBER"]);
                                        }
                                }
                                rs.Close();
                                // The six load lists are appended together, so an index refers to
                                // the same entry in each of them.
                                if (strquantity != "")
                                {
                                    loadTotalFreeDressings.Add(TotalFreeDressings.ToString());
                                    loadids.Add(strtoppingid[i]);
                                    loadnames.Add(strname);
                                    loadstate.Add(strstate);
                                    loadquantity.Add(strquantity);
                                    loadpanels.Add(paneltype);
                                    // The counter is reset so a later id does not inherit this
                                    // entry's free dressings.
                                    TotalFreeDressings = 0;
                                }
                            }
                        }
                        // The row is removed whether or not an offer detail was loaded.
                        DgvCart.Rows.RemoveAt(indexnumber);
                        // The row above becomes current; when the first row was removed, no row is
                        // explicitly selected.
                        if (indexnumber > 0)
                        {
                            DgvCart.CurrentCell = DgvCart[0, indexnumber - 1];
                            DgvCart.CurrentRow.Selected = true;
                        }
                        Offerdetails_Refresh();
                    }
                    else
                        MessageBox.Show("Before you push this button, Please select the item that you want to delete");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CutItem in Offer Details");
            }

        }

        #endregion

        #region special instructions

        /// <summary>
        /// Handles the Click event for the special instructions button.
        /// </summary>
        private void btnInstructions_ClickButtonArea(object Sender,
            MouseEventArgs e)
        {
            try
            {
                // Without a current row nothing happens.
                if ((DgvCart.Rows.Count > 0) && !(DgvCart.CurrentRow.Index < 0))
                {
                    int indexnumber = DgvCart.CurrentRow.Index;
                    string id = DgvCart[1, indexnumber].Value.ToString();
                    // The unit price is the line total over column 0. Example: 7.50 with quantity
                    // 3 gives "2.5", written with the invariant culture.
                    string lprice = Math.Round(Convert.ToDouble(DgvCart[3, indexnumber].Value.ToString()) / Convert.ToDouble(DgvCart[0, indexnumber].Value.ToString()), 2).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // Identities shorter than six characters make Substring throw, and the error
                    // is logged.
                    string processnumber = id.Substring(0, 6);
                    string strname = DgvCart[2, indexnumber].Value.ToString();
                    string temp = DgvCart[1, indexnumber].Value.ToString();
                    // Takes the text after the first 'N'; with no 'N', IndexOf gives −1, so the
                    // whole identity is passed.
                    temp = temp.Substring(temp.IndexOf("N", System.StringComparison.Ordinal) + 1);
                    // Lines whose first six characters contain GP, EP, DR or WW do not open the
                    // instructions dialog.
                    if (!processnumber.Contains("GP") && !processnumber.Contains("EP")
                                                      && !processnumber.Contains("DR") &&
                                                      !processnumber.Contains("WW"))
                    {
                        // The dialog gets the identity, unit price, name, the text after 'N' and
                        // an empty string.
                        var p = new SpecialInstruction(id, lprice, strname, temp, "");
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            DataGridView x = (DataGridView)p.Controls["dataGridViewResults"];
                            DgvCart[1, indexnumber].Value = x[0, 0].Value.ToString();
                            DgvCart[2, indexnumber].Value = x[1, 0].Value.ToString();
                            // The dialog returns a unit price, which is multiplied by the quantity
                            // again. Example: 2.75 × 2 gives "5.50".
                            DgvCart[3, indexnumber].Value = Math.Round(Convert.ToDouble(x[2, 0].Value.ToString()) *
                                                  Convert.ToDouble(DgvCart[0, indexnumber].Value.ToString()), 2)
                                              .ToString("0.00");
                            // The totals are recalculated after the line price changes.
                            PriceRefresh();
                        }
                        p.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Special Instructions in Offer Detail");
            }
        }

        #endregion

        #region disposing

        /// <summary>
        /// Releases the unmanaged resources and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
