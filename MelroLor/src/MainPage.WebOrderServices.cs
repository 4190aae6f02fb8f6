/*
 * Handles a set of main-screen actions of the point-of-sale form: switching the menu area into
 * offers mode, running X and Z takings reports behind a permission check, adding a menu item to
 * the cart by its quick-find code, opening the table, delivery-arrangement and customer screens,
 * and starting or stopping background order sources. The quick-find path reads the item, its
 * report section and its price rows over the shared DatabaseManager.fbcon PostgreSQL connection.
 * It then either builds a cart row directly or hands the item to the Dressing dialog. Every
 * order-source event handler here uses BeginInvoke, so the web-order animation and the PAT status
 * label are changed on the UI thread whatever thread raises the event. The ZPos, FrenchizeEngine,
 * PAT and JE start methods attach their handler before starting the engine, and their stop methods
 * detach it before stopping.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.ExternalResources;
using MelroLor.Offers;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Franchize.Engine;
using MelroLor.SharedObjects.Franchize.Helpers;
using MelroLor.SharedObjects.Helpers;
using MelroLor.SharedObjects.JustEatOrders.Helpers;
using MelroLor.SharedObjects.PatManager.Engine;
using MelroLor.SharedObjects.Permission;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Switches the menu area to offers mode. When a main menu is selected, it swaps the
        /// category and menu panels for the offer panels and shows only the offer-category buttons
        /// that belong to that menu. It then runs the click handler of the first matching button,
        /// or hides every offers menu panel when none matches. Any exception hides the offers
        /// button and is logged under the name btnSpecialOffers_ClickButtonArea.
        /// </summary>
        private void DisplayOffers()
        {
            try
            {
                btnOffersMode.BackgroundImageLayout = ImageLayout.Stretch;
                // The tick image is set only when the button has none yet, so repeated calls keep
                // the current image and alignment; the menu-mode button loses its image at the
                // same moment.
                if (btnOffersMode.Image == null)
                {
                    btnOffersMode.Image = BritImage.tick5small;
                    btnOffersMode.ImageAlign = ContentAlignment.TopLeft;
                    btnMenuMode.Image = null;
                }

                // A MainMenuidnumber of zero or less means no main menu is selected: the panels
                // stay as they are and the offers button keeps its visibility.
                if (MainMenuidnumber > 0)
                {
                    pnlCategories.Hide();
                    pnlMenu.Hide();
                    pnlOfferCategories.Show();
                    pnlOffersMenu.Show();
                    // Index of the first offer-category button that matches the current main menu;
                    // it stays -1 until a match is found.
                    int specialTypeInd = -1;
                    for (int k = 0; k < BtnArraySpecialType.Length; k++)
                    {
                        // Null slots in the button array are skipped and keep whatever visibility
                        // they had.
                        if (BtnArraySpecialType[k] != null)
                        {
                            // The Tag is split on '|' and field 1 must parse as an integer. For
                            // example, a Tag of "x|12" matches MainMenuidnumber 12. A Tag with no
                            // second field throws, and the catch below then hides the offers
                            // button.
                            if (Convert.ToInt32(BtnArraySpecialType[k].Tag.ToString().Split('|')[1]) == MainMenuidnumber)
                            {
                                BtnArraySpecialType[k].Visible = true;
                                if (specialTypeInd == -1)
                                {
                                    specialTypeInd = k;
                                }
                            }
                            else
                            {
                                BtnArraySpecialType[k].Visible = false;
                            }
                        }
                    }

                    // specialTypeInd < 0 already covers an empty array, so this branch runs
                    // whenever no button matched the current main menu.
                    if (BtnArraySpecialType.Length == 0 || specialTypeInd < 0)
                    {
                        if (specialTypeInd == -1 && OffersMenuPanels != null)
                        {
                            for (int k = 0; k < OffersMenuPanels.Length; k++)
                            {
                                OffersMenuPanels[k].Hide();
                            }
                        }
                    }
                    else
                    {
                        var offerCategoryButton = BtnArraySpecialType[specialTypeInd];
                        // Calls the category click handler for the first matching button with null
                        // event arguments, so its offers are shown without a user click.
                        OfferCategory_Click(offerCategoryButton, null);
                    }
                    // Hidden once offers mode is shown for a selected main menu.
                    btnOffersMode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                btnOffersMode.Visible = false;
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnSpecialOffers_ClickButtonArea");
            }
        }

        /// <summary>
        /// Opens the XReport dialog modally only when UserManager.CanRunTakings is true; other
        /// users see a refusal message and nothing is run.
        /// </summary>
        private void btnXReport_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (UserManager.CanRunTakings)
                {
                    SharedObjects.Reports.XReport xReport = new SharedObjects.Reports.XReport();
                    xReport.ShowDialog();
                }
                else
                {
                    MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnXReport_ClickButtonArea");
            }
        }

        /// <summary>
        /// Runs the Z report for users who may run takings, after checking for unpaid orders in the
        /// current trading window. With no unpaid orders, or when the user answers Yes to go ahead
        /// anyway, the progress flag is 1 for as long as the modal ZReport dialog is open and is
        /// reset to 0 after it closes. Answering No opens the order list on "ALL" instead, so those
        /// orders can be cashed up first.
        /// </summary>
        private void btnZReport_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (UserManager.CanRunTakings)
                {
                    if (!CheckforNotPaidOrders())
                    {
                        // The flag is set before the dialog opens so that both
                        // Settings.ZReportinProgress and the ZREPORTPROGRESS column read true
                        // while the report runs.
                        UpdateZReportStatus(1);
                        SharedObjects.Reports.ZReport zReport = new SharedObjects.Reports.ZReport();
                        zReport.ShowDialog();
                        UpdateZReportStatus(0);
                    }
                    else
                    {
                        if (MessageManager.ShowYesNoMessageBox("The system shows there are un-paid orders\n Press Yes to Proceed for Z Report or No to cash up order"))
                        {
                            UpdateZReportStatus(1);
                            SharedObjects.Reports.ZReport zReport = new SharedObjects.Reports.ZReport();
                            zReport.ShowDialog();
                            UpdateZReportStatus(0);
                        }
                        else
                        {
                            DisplayOrderDetail("ALL");
                        }
                    }
                }
                else
                {
                    MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception ex)
            {
                // Resets the flag on failure, so an exception from the report does not leave
                // ZREPORTPROGRESS at 1.
                UpdateZReportStatus(0);
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnZReport_ClickButtonArea");
            }
        }

        /// <summary>
        /// Writes the status to the in-memory Settings.ZReportinProgress and to the ZREPORTPROGRESS
        /// column of every Settings row, since the UPDATE has no WHERE clause. Convert.ToBoolean
        /// maps 0 to false and any non-zero value to true. When the connection cannot be opened,
        /// neither value changes.
        /// </summary>
        private void UpdateZReportStatus(short status)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    Settings.ZReportinProgress = Convert.ToBoolean(status);
                    NpgsqlCommand statusCommand = new NpgsqlCommand("Update Settings set ZREPORTPROGRESS=" + status.ToString(), DatabaseManager.fbcon);
                    statusCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateZReportStatus");
            }
        }

        /// <summary>
        /// Returns true when at least one order in the trading window is unpaid, not cancelled and
        /// not yet covered by a Z report. CalculateRestaurantTiming is called before sDate and
        /// EDate are read into the ORDER_DATE range. The query filters on PAID=0 and groups by
        /// PAID, so it yields at most one row, and that row exists only when such orders exist. A
        /// failed connection or any error returns false, and the Z report then proceeds without the
        /// prompt.
        /// </summary>
        private bool CheckforNotPaidOrders()
        {
            try
            {
                CalculateRestaurantTiming();
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader unpaidReader = new NpgsqlCommand("select count(oh.order_id), oh.PAID "
                    + "  from order_header oh " + " where oh.PAID=0 and oh.ORDER_CANCELED=0 and (oh.ZREPORT_TAKEN=0 OR oh.ZREPORT_TAKEN is NULL) "
                    + "and ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' group by oh.PAID", DatabaseManager.fbcon)
                        .ExecuteReader();
                    // The reader is closed on both paths before returning, because later commands
                    // reuse the same connection and Npgsql allows one open reader per connection
                    // by default.
                    if (unpaidReader.Read())
                    {
                        unpaidReader.Close();
                        return true;
                    }
                    unpaidReader.Close();
                }
            }

            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckforNotPaidOrders");
            }
            return false;
        }

        /// <summary>
        /// On Yes, HelperFunctions.CloseAllInstancesOfCurrentProcess closes every running instance
        /// of the current process, not just this form.
        /// </summary>
        private void btnExit_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (MessageManager.ShowYesNoMessageBox("Are you sure you want to close MelroLor System ?"))
            {
                HelperFunctions.CloseAllInstancesOfCurrentProcess();
            }
        }

        /// <summary>
        /// Table management opens only when Settings.RestaurantAllowed is set; otherwise a licence
        /// message is shown.
        /// </summary>
        private void btnTableSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (Settings.RestaurantAllowed)
                ManageTables();
            else
                MessageManager.ShowMessageBox("Please contact MelroLor to get Restaurant License");
        }

        /// <summary>
        /// Opens TableManagement modally with OrderInProgress false. A result of Ignore adds
        /// Settings.Order2Add to an eat-in order, selects the first tab and switches the order type
        /// to EATIN. Abort only returns to the first tab, and any other result changes nothing.
        /// </summary>
        private void ManageTables()
        {
            try
            {
                TableManagement tblManagement = new TableManagement();
                tblManagement.OrderInProgress = false;
                DialogResult tableResult = tblManagement.ShowDialog();
                if (tableResult == DialogResult.Ignore)
                {
                    Add2EatInOrder(Settings.Order2Add);
                    tbMain.SelectedIndex = 0;
                    SelectOrderType("EATIN");
                }
                else if (tableResult == DialogResult.Abort)
                {
                    tbMain.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ManageTables");
            }
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typing a price below the order total records the difference as a hidden
                // discount; a price equal to or above the total clears it. Non-numeric text throws and is
                // only logged.
                if (txtPrice.Text.Trim() != "" && Convert.ToDouble(txtPrice.Text) < TotalOrderValue)
                {
                    // Example: with a total of 20.00 and a typed price of 17.50, HiddenDiscount
                    // becomes 2.50.
                    HiddenDiscount = TotalOrderValue - Convert.ToDouble(txtPrice.Text);

                }
                else if (txtPrice.Text.Trim() != "")
                {
                    // Reached only for a price at or above the total; blank text skips both
                    // branches and keeps the previous HiddenDiscount.
                    HiddenDiscount = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }

        /// <summary>
        /// Adds to the cart the menu item whose quick-find code matches e.QFCode,
        /// case-insensitively, because both sides are upper-cased. Only the first match in
        /// MENUORDER order is used, and with no match nothing happens. An item with exactly one
        /// price row and a null MATITEMS is added straight to DgvCart at the price for the selected
        /// order type. Any other item goes through the Dressing dialog, whose first result row
        /// fills the cart row. Both paths then select and sort the cart, call GetPriceRefreshed and
        /// update both customer displays.
        /// </summary>
        private void QuickFind(object sender, QFEventArgs e)
        {
            try
            {
                DataTable itemRows = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    var Qfcode = e.QFCode;
                    // The code is bound as the @qfcode parameter, and items with HIDE other than 0
                    // never match. The left join keeps items that have no TBLMENUACTIVETOPPING
                    // row, and for those MATITEMS is null.
                    string sql1 = "SELECT a.MENUNUMBER, a.NAME,a.MENUQUICKFIND,a.TOPPING, a.TOPPINGDETAILS, a.MENUSECONDLANG, a.MMKITCHENPRINTER, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS, a.PRINTLABEL, a.MMPRINTFIRST,"
                                  + " b.MMKITCHENPRINTER,c.MATITEMS,a.MENULABELPRINTER,a.KITCHEN_SCREEN FROM TBLMENUTYPE b,TBLMENU a "
                                  + "left join TBLMENUACTIVETOPPING c on a.MENUNUMBER = c.MENUNUMBER "
                                  + "where a.TYPENUMBER=b.TYPENUMBER and a.HIDE=0 and UPPER(a.MENUQUICKFIND)= @qfcode " + "order by a.MENUORDER";

                    NpgsqlCommand quickFindCommand = new NpgsqlCommand(sql1, DatabaseManager.fbcon);
                    quickFindCommand.Parameters.AddWithValue("qfcode", Qfcode.ToUpper());
                    NpgsqlDataReader menuItemReader = quickFindCommand.ExecuteReader();
                    itemRows.Load(menuItemReader);
                    menuItemReader.Close();


                    if (itemRows.Rows.Count > 0)
                    {
                        // itemnamesec falls back to the main name when MENUSECONDLANG is null, so
                        // the second-language text is never empty because of a null.
                        string Itemname = itemRows.Rows[0][1].ToString(), itemnamesec = DBNull.Value.Equals(itemRows.Rows[0]["MENUSECONDLANG"]) ? Itemname : itemRows.Rows[0]["MENUSECONDLANG"].ToString();
                        MenuItemName = itemRows.Rows[0][1].ToString();
                        // Itemname becomes a '|' list: name, kitchen printer, MATITEMS flag (1
                        // when present, else 0), quick-find code, label printer and kitchen
                        // screen, with nulls written as "0". It is split again into hh_in below,
                        // so this field order must match the hh_in indexes 1 to 5.
                        Itemname = Itemname + "|" + Convert.ToString(itemRows.Rows[0]["MMKITCHENPRINTER"]);
                        Itemname = Itemname + "|" + (DBNull.Value.Equals(itemRows.Rows[0]["MATITEMS"]) ? "0" : "1");
                        Itemname = Itemname + "|" + (DBNull.Value.Equals(itemRows.Rows[0]["MENUQUICKFIND"]) ? "0" : itemRows.Rows[0]["MENUQUICKFIND"]);
                        Itemname = Itemname + "|" + (DBNull.Value.Equals(itemRows.Rows[0]["MENULABELPRINTER"]) ? "0" : itemRows.Rows[0]["MENULABELPRINTER"]);
                        Itemname = Itemname + "|" + (DBNull.Value.Equals(itemRows.Rows[0]["KITCHEN_SCREEN"]) ? "0" : itemRows.Rows[0]["KITCHEN_SCREEN"]);


                        // The three VAT flags always go into the cart row as 0 on the direct-add
                        // path; only vatstatus comes from the menu row.
                        short sticktVatstatus = 0;
                        short ExcludeVatstatus = 0;
                        short VatSettingsPrice = 0;
                        MenuItemidnumber = itemRows.Rows[0]["MENUNUMBER"].ToString();
                        short vatstatus = Convert.ToInt16(itemRows.Rows[0]["MMVATSETTINGS"]);
                        string[] hh_in = Itemname.Split('|');
                        string joinname = itemnamesec;
                        short PrtheQ = Convert.ToInt16(hh_in[1]);
                        short kitchenOrderLabel = Convert.ToInt16(hh_in[4]); //Check Kitchen label
                        string quickFindCode = hh_in[3];
                        short whethertorefresh = Convert.ToInt16(hh_in[2]);
                        int Menulabel = Convert.ToInt32(hh_in[5]);
                        string sizename = "None";
                        string modelname = "None";
                        string mymethod = "1";
                        string a = "";
                        string b = "";
                        // Section order used when the lookup below finds no non-empty
                        // SECTION_ORDER for the item's report section.
                        string sectionorder = "9999";
                        string reportsectionsquery = "SELECT b.SECTION_ORDER FROM TBLMENU a,REPORT_SECTIONS b where a.MMREPORTSECTION=b.SECTION_ID and a.MENUNUMBER=" + MenuItemidnumber;
                        if (DatabaseManager.ConnectToDataBase())
                        {
                            NpgsqlDataReader sectionOrderReader = new NpgsqlCommand(reportsectionsquery, DatabaseManager.fbcon).ExecuteReader();
                            // Keeps the first non-empty SECTION_ORDER and stops reading.
                            while (sectionOrderReader.Read())
                            {
                                if (sectionOrderReader[0].ToString() != "")
                                {
                                    sectionorder = sectionOrderReader[0].ToString();
                                    break;
                                }
                            }
                            sectionOrderReader.Close();
                        }

                        // Loads every price row for the item. Each row carries a size number, a
                        // model number and separate PRICE, TAKEAWAY_PRICE and EATIN_PRICE values.
                        sql1 = "SELECT a.PRICENUMBER, a.SIZENUMBER, a.MODELNUMBER, a.PRICE,a.TAKEAWAY_PRICE,a.EATIN_PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + MenuItemidnumber;
                        if (DatabaseManager.ConnectToDataBase())
                        {
                            NpgsqlDataReader priceReader = new NpgsqlCommand(sql1, DatabaseManager.fbcon).ExecuteReader();
                            itemRows = new DataTable();
                            itemRows.Load(priceReader);
                            priceReader.Close();
                            // Adds the item directly only when it has exactly one price row and
                            // MATITEMS was null; several price rows or a MATITEMS value send the
                            // item to the Dressing dialog instead.
                            if (itemRows.Rows.Count == 1 && whethertorefresh == 0)
                            {
                                // get the size and model name to see if they are required or not
                                NpgsqlDataReader sizeReader = new NpgsqlCommand("SELECT a.SIZENAME FROM TBLSIZE AS a where a.SIZENUMBER=" + itemRows.Rows[0][1]?.ToString(), DatabaseManager.fbcon).ExecuteReader();
                                // Keeps the last non-empty size name read; sizename stays "None"
                                // when no TBLSIZE row matches.
                                while (sizeReader.Read())
                                {
                                    if (sizeReader[0].ToString() != "")
                                    {
                                        sizename = sizeReader[0].ToString();
                                    }
                                }
                                sizeReader.Close();


                                NpgsqlDataReader modelReader = new NpgsqlCommand("SELECT a.MODELNAME FROM TBLMODEL AS a where a.MODELNUMBER=" + itemRows.Rows[0][2]?.ToString(), DatabaseManager.fbcon).ExecuteReader();
                                while (modelReader.Read())
                                {
                                    if (modelReader[0].ToString() != "")
                                    {
                                        modelname = modelReader[0].ToString();
                                    }
                                }
                                modelReader.Close();

                                // Builds the cart label from the names. For example, item Cola
                                // with size Large and model None gives "Cola (Large) ", and with
                                // model Can as well it gives "Cola (Large/Can) ". When both names
                                // are None, or both are empty, the label is just the name plus a
                                // space. The same suffix is added to the second-language name in
                                // b.
                                if ((sizename == "None" && modelname == "None") || sizename == "" && modelname == "")
                                {
                                    a = MenuItemName + " ";
                                    b = joinname + " ";
                                }
                                else
                                {
                                    if (sizename == "None")
                                    {
                                        a = MenuItemName + " (" + modelname + ") ";
                                        b = joinname + " (" + modelname + ") ";
                                    }
                                    else
                                    {
                                        if (modelname == "None")
                                        {
                                            a = MenuItemName + " (" + sizename + ") ";
                                            b = joinname + " (" + sizename + ") ";
                                        }
                                        else
                                        {
                                            a = MenuItemName + " (" + sizename + "/" + modelname + ") ";
                                            b = joinname + " (" + sizename + "/" + modelname + ") ";
                                        }
                                    }
                                }

                                // The attribute joins S + size number, M + model number, A + main
                                // menu id, D + TypeItemYesNoDressing, the literal H0, I + item id
                                // and the literal tail TSPN. For example, size 2, model 0, main
                                // menu 5, item 41 and TypeItemYesNoDressing "N" give
                                // "S2M0A5DNH0I41TSPN".
                                string attribute = "S" + itemRows.Rows[0][1].ToString() + "M" + itemRows.Rows[0][2].ToString() + "A" + MainMenuidnumber.ToString()
                                    + "D" + TypeItemYesNoDressing + "H0I" + MenuItemidnumber + "TSPN";
                                // Chooses the price by order type: DELIVERY uses PRICE, COLLECTION
                                // and TAKEAWAY share TAKEAWAY_PRICE, and EATIN uses EATIN_PRICE.
                                // sql1 is reused to hold the price text; for any other order type
                                // it still holds query text, the conversion below fails, and the
                                // catch only logs it.
                                string ordertype = _selectedOrderType;
                                switch (ordertype)
                                {
                                    case "DELIVERY":
                                        sql1 = itemRows.Rows[0]["PRICE"].ToString();
                                        break;
                                    case "COLLECTION":
                                    case "TAKEAWAY":
                                        sql1 = itemRows.Rows[0]["TAKEAWAY_PRICE"].ToString();
                                        break;
                                    case "EATIN":
                                        sql1 = itemRows.Rows[0]["EATIN_PRICE"].ToString();
                                        break;
                                }

                                // Formats the price to two decimals, so 4.5 becomes "4.50", before
                                // it goes into the price cell and the displays.
                                sql1 = Convert.ToDecimal(sql1).ToString("0.00");
                                // Removes the "(0/0)" that appears when both the size name and the
                                // model name are "0".
                                a = a.Replace("(0/0)", "");
                                b = b.Replace("(0/0)", "");
                                // add new row and replace with new row index
                                DgvCart.Rows.Add(new object[] { mymethod, attribute, a, sql1, "", "1", sectionorder
                                                    , null, 3, Convert.ToInt32(MenuItemidnumber), itemRows.Rows[0][1].ToString()
                                                    , b, PrtheQ, 0, 0, quickFindCode, kitchenOrderLabel, Menulabel, "0"
                                                    , itemRows.Rows[0][2].ToString(), 0
                                                    , sticktVatstatus, ExcludeVatstatus, VatSettingsPrice, itemRows.Rows[0]["PRICE"].ToString()
                                                    , itemRows.Rows[0]["TAKEAWAY_PRICE"].ToString(), itemRows.Rows[0]["EATIN_PRICE"].ToString()
                                                    , 0, vatstatus, TypeName, Food_Group_Name});

                                // The row added above follows the cart's column order, which the
                                // dressing path also sets cell by cell: 0 mymethod, 1 attribute, 2
                                // label, 3 price, 5 quantity "1", 6 section order, 8 the value 3,
                                // 9 item id, 10 size number, 11 second-language label, 12 PrtheQ,
                                // 15 quick-find code, 16 kitchenOrderLabel, 17 Menulabel, 19 model
                                // number, 24 to 26 the three prices, 28 vatstatus.
                                string itemText = a.ToUpper();
                                UpdateCustomerDisplay(itemText, 1, Convert.ToDouble(sql1).ToString("0.00"), 2);
                                // Moves the selection to the last row, which is the one Rows.Add
                                // just appended, before the grid is sorted.
                                if (DgvCart.CurrentRow != null)
                                {
                                    DgvCart.CurrentRow.Selected = false;
                                    DgvCart.CurrentCell = DgvCart[0, DgvCart.Rows.Count - 1];
                                    DgvCart.CurrentRow.Selected = true;
                                }
                                DgvCart.Update();
                                // The cart is re-sorted by the SORT column after every addition,
                                // so the new row can move away from the end.
                                DgvCart.Sort(SORT, ListSortDirection.Ascending);
                                DgvCart.Refresh();
                                GetPriceRefreshed();
                                AddToScreenCustomerDisplay(Convert.ToInt32(mymethod), itemText, Convert.ToDecimal(sql1), sectionorder);

                            }
                            else
                            {
                                // This is a dressing item
                                Dressing myform = new Dressing(MenuItemidnumber, MenuItemName, menuItemToppingNumbers[CategoryIndex][0]
                                    , TypeItemYesNoDressing, TypeItemHalfOption, menuItemIds[CategoryIndex], menuItemNames[CategoryIndex]
                                    , menuItemToppingNumbers[CategoryIndex], Convert.ToString(MainMenuidnumber), itemnamesec);
                                // The dialog receives the item together with the current
                                // category's topping numbers, item ids and names indexed by
                                // CategoryIndex, so CategoryIndex must refer to a loaded category.
                                myform.BringToFront();
                                if (myform.ShowDialog() == DialogResult.OK)
                                {
                                    // Only row 0 of the dialog's dataGridViewResults is read. Its
                                    // cells map to cart cells 0→1 (attribute), 1→2 (label), 2→3
                                    // (price), 3→4 and 4→10.
                                    DataGridView mygrid = (DataGridView)myform.Controls["dataGridViewResults"];
                                    // n is read before Rows.Add and then used as the new row's
                                    // index when each cell is filled.
                                    int n = DgvCart.Rows.Count;
                                    DgvCart.Rows.Add();
                                    DgvCart[0, n].Value = 1;
                                    DgvCart[1, n].Value = mygrid[0, 0].Value.ToString();
                                    DgvCart[2, n].Value = mygrid[1, 0].Value.ToString();
                                    DgvCart[2, n].Value = DgvCart[2, n].Value.ToString().Replace("(0/0)", "");
                                    DgvCart[3, n].Value = mygrid[2, 0].Value.ToString();
                                    DgvCart[4, n].Value = mygrid[3, 0].Value.ToString();
                                    DgvCart[5, n].Value = "1";
                                    DgvCart[6, n].Value = sectionorder;
                                    DgvCart[8, n].Value = 3;
                                    DgvCart[9, n].Value = Convert.ToInt32(MenuItemidnumber);
                                    DgvCart[10, n].Value = mygrid[4, 0].Value.ToString();
                                    // Unlike the direct path, cell 11 gets the second-language
                                    // name without a size or model suffix.
                                    DgvCart[11, n].Value = joinname;
                                    DgvCart[12, n].Value = PrtheQ;
                                    DgvCart[15, n].Value = quickFindCode;
                                    DgvCart[16, n].Value = kitchenOrderLabel;
                                    DgvCart[17, n].Value = Menulabel;
                                    DgvCart[27, n].Value = 0;
                                    DgvCart[28, n].Value = 0;
                                    DgvCart[29, n].Value = String.Empty;

                                    // Rows whose label contains "Half and Half Charge" get a row
                                    // height of 82.
                                    if (mygrid[1, 0].Value.ToString().Contains("Half and Half Charge"))
                                    {
                                        DgvCart.Rows[n].Height = 82;
                                    }

                                    string itemText = DgvCart[2, n].Value.ToString().ToUpper();
                                    // The price shown on the customer display comes from the
                                    // dialog's result, formatted to two decimals.
                                    UpdateCustomerDisplay(itemText, 1, Convert.ToDouble(mygrid[2, 0].Value).ToString("0.00"), 2);
                                    if (DgvCart.CurrentRow != null)
                                    {
                                        DgvCart.CurrentRow.Selected = false;
                                        DgvCart.CurrentCell = DgvCart[0, n];
                                        DgvCart.CurrentRow.Selected = true;
                                    }

                                    DgvCart.Sort(SORT, ListSortDirection.Ascending);
                                    DgvCart.Refresh();
                                    GetPriceRefreshed();
                                    // mymethod is still "1" here, so the screen display receives
                                    // the same method value as on the direct path.
                                    AddToScreenCustomerDisplay(Convert.ToInt32(mymethod), itemText, Convert.ToDecimal(mygrid[2, 0].Value), sectionorder);
                                }
                                // The dialog is disposed whether or not the user confirmed it.
                                myform.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "QuickFind in Main Page");
            }
        }



        /// <summary>
        /// A positive _customerId means the customer is already stored, so it is updated; zero or
        /// below saves a new customer.
        /// </summary>
        private void btnSave_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (_customerId > 0)
            {
                UpdateCustomer();
            }
            else
                SaveCustomer();
        }


        private void btnArrangeDeliveries_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ArrangeDeliveries();
        }

        /// <summary>
        /// Opens ArrangeScreen modally only when Settings.ArrangeScreenAllowed is set; otherwise a
        /// licence message is shown.
        /// </summary>
        private void ArrangeDeliveries()
        {
            try
            {
                if (Settings.ArrangeScreenAllowed)
                {
                    ArrangeScreen objForm = new ArrangeScreen();
                    objForm.ShowDialog();
                }
                else
                {
                    MessageManager.ShowMessageBox("Please contact MelroLor to get Arrange Deliveries Screen License");
                }
            }
            catch (Exception Ex1)
            {
                ErrorManager.WriteToErrorLog(Ex1.Message, Ex1.StackTrace, "ArrangeScreen");
            }
        }

        private void btnKTotalPrice_Click(object sender, EventArgs e)
        {

        }

        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Return in the postcode box starts the async address search. Because this handler is
        /// async void and nothing awaits it, errors from SearchUsingApi are caught and logged here.
        /// </summary>
        private async void txtPostCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    await SearchUsingApi();
                }
                catch (Exception E)
                {
                    ErrorManager.WriteToErrorLog(E.Message, E.StackTrace, "SearchPostCodebtn_Click in Main Form");
                }
            }
        }

        private void StartGrub24OrderService()
        {
            try
            {
                if (Settings.WebsiteAllowed)
                {
                }
            }
            catch (Exception Ex1)
            {
                ErrorManager.WriteToErrorLog(Ex1.Message, Ex1.StackTrace, "StartGrub24OrderService");
            }
        }

        private void StopGrub24Service()
        {
            try
            {
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StopGrub24Service");
            }
        }

        /// <summary>
        /// A status update stops the web-order animation. BeginInvoke queues the change on the UI
        /// thread and returns without waiting for it to run.
        /// </summary>
        private void OnGrub24OrderStatusUpdated(object sender, string orderstatus)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StopWebAnimation();
                }));

        }
        /// <summary>
        /// A new-order notification starts the web-order animation on the UI thread.
        /// </summary>
        private void OnNewGrub24OrderNotification(object sender, object e)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StartWebAnimation();
                }));
        }

        /// <summary>
        /// A newly arrived order starts the web-order animation on the UI thread.
        /// </summary>
        private void OnNewGrub24OrderArrived(object o)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StartWebAnimation();
                }));
        }

        /// <summary>
        /// Does nothing unless Settings.WebsiteAllowed is set. It stops any playing sound and
        /// builds a new ZPosOrders from the ZPos values in Settings. It subscribes
        /// OnNewZPosOrderPlaced, then queues the engine start on the UI thread, marks ZPos as the
        /// connected website while clearing the INetSpace, Easypos and Grub24 flags, and shows
        /// pnlwww.
        /// </summary>
        private void StartZPosOrderService()
        {
            try
            {
                if (Settings.WebsiteAllowed)
                {
                    StopSound();
                    zPosOrders = new SharedObjects.ZPos.ZPosOrders
                    {
                        OrderUrl = Settings.ZPosOrderUrl,
                        ReplyUrl = Settings.ZPosReplyUrl,
                        ApiKey = Settings.ZPosAPIKey,
                        EasyPosStoreId = Settings.ZPosStoreId,
                        UserName = Settings.ZPosUserName,
                        Password = Settings.ZPosPassword,
                        RefreshInterval = Settings.ZPosRefreshInterval,
                        AutoPrintOrder = Settings.ZPosAutoPrintOrders,
                        AutoPrintKitchenOrder = Settings.ZPosAutoPrintOrdersToKitchen,
                        AutoAcceptOrders = Settings.ZPosAutoAcceptOrders,
                        OrderWaitTime = Settings.ZPosOrderWaitTime,
                        VendorName = Settings.ZPosVendorName
                    };
                    zPosOrders.NewOrderPlaced += OnNewZPosOrderPlaced;
                    // Because the start is queued with BeginInvoke, the connection flags change
                    // after this method returns, and exceptions raised inside the queued action
                    // are not caught by this try block.
                    this.BeginInvoke(
                        (Action)(() =>
                        {
                            zPosOrders.StartOrderEngine();
                            Settings.IsZPosWebSiteConnected = true;
                            Settings.IsINetSpaceWebSiteConnected = false;
                            Settings.IsEasyposWebsiteConnected = false;
                            Settings.IsGrub24WebsiteConnected = false;
                            pnlwww.Visible = true;
                        }));
                }
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StartZPosOrderService");
            }
        }

        /// <summary>
        /// Runs only when websites are allowed and a ZPos engine exists, so calling it before
        /// StartZPosOrderService does nothing.
        /// </summary>
        private void StopZPosService()
        {
            try
            {
                if (Settings.WebsiteAllowed && zPosOrders != null)
                {
                    StopSound();
                    // The handler is detached before the engine stops, so no further new-order
                    // events reach the form.
                    zPosOrders.NewOrderPlaced -= OnNewZPosOrderPlaced;
                    zPosOrders.StopOrderEngine();
                }
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StopZPosService");
            }
        }

        /// <summary>
        /// A new ZPos order starts the web-order animation on the UI thread.
        /// </summary>
        private void OnNewZPosOrderPlaced(object sender, SharedObjects.ZPos.Order.OrderInfo e)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StartWebAnimation();
                }));
        }

        /// <summary>
        /// A ZPos status update stops the web-order animation on the UI thread.
        /// </summary>
        private void OnZPosOrderStatusUpdated(object o, string status)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StopWebAnimation();
                }));

        }

        /// <summary>
        /// A new ZPos order arrival starts the web-order animation on the UI thread.
        /// </summary>
        private void OnNewZPosOrderArrived(object o)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StartWebAnimation();
                }));
        }

        private void Start1NetSpaceService()
        {
            try
            {
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "Start1NetSpaceService");
            }
        }

        private void Stop1NetSpaceService()
        {
            try
            {
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "Stop1NetSpaceService");
            }
        }

        /// <summary>
        /// Stops the web-order animation on the UI thread when an order status is reported.
        /// </summary>
        private void OnOrderStatusUpdated(object o, string status)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StopWebAnimation();
                }));

        }

        /// <summary>
        /// Attached to both FrenchizeEngine and JEOrders in this file; a new order from either
        /// starts the web-order animation on the UI thread.
        /// </summary>
        private void OnNewOrderArrived(object o)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    StartWebAnimation();
                }));
        }

        /// <summary>
        /// Franchise settings are loaded before the engine is created, and OnNewOrderArrived is
        /// attached before StartFrenchizeEngine, so orders raised once the engine runs reach the
        /// handler.
        /// </summary>
        private void StartFrenchizeLinkService()
        {
            try
            {
                FrenchizeSettingsProvider.LoadFrenchizeSettings();
                frenchizeEngine = new FrenchizeEngine();
                frenchizeEngine.NewOrderArrived += OnNewOrderArrived;
                frenchizeEngine.StartFrenchizeEngine();
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StartFrenchizeLinkService");
            }
        }

        /// <summary>
        /// The null check lets this run safely when StartFrenchizeLinkService never ran or failed
        /// before the engine was assigned.
        /// </summary>
        private void StopFrenchizeLinkService()
        {
            try
            {
                if (frenchizeEngine != null)
                {
                    frenchizeEngine.NewOrderArrived -= OnNewOrderArrived;
                    frenchizeEngine.StopFrenchizeEngine();
                }
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StopFrenchizeLinkService");
            }
        }

        /// <summary>
        /// Creates a new PatManager and attaches the connection-status handler before
        /// StartPatEngine, so the first status it reports updates the label.
        /// </summary>
        private void StartPatService()
        {
            try
            {
                patManager = new PatManager();
                patManager.UpdatePatConnectionStatus += OnUpdatePatConnectionStatus;
                patManager.StartPatEngine();
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StartPatService");
            }
        }

        /// <summary>
        /// Detaches the status handler before stopping, so the label keeps the last state that was
        /// reported.
        /// </summary>
        private void StopPatService()
        {
            try
            {
                if (patManager != null)
                {
                    patManager.UpdatePatConnectionStatus -= OnUpdatePatConnectionStatus;
                    patManager.StopPatEngine();
                }
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StopPatService");
            }
        }

        /// <summary>
        /// Shows "PAT is ON" or "PAT is OFF" from the latest connection state, setting the label on
        /// the UI thread.
        /// </summary>
        private void OnUpdatePatConnectionStatus(object o, bool isConnected)
        {
            this.BeginInvoke(
                (Action)(() =>
                {
                    if (isConnected)
                    {
                        lblPATStatus.Text = "PAT is ON";
                    }
                    else
                        lblPATStatus.Text = "PAT is OFF";
                }));
        }

        /// <summary>
        /// The settings file is loaded first, then a new JEOrders engine is created with
        /// OnNewOrderArrived attached before it starts.
        /// </summary>
        private void StartJEOrdersService()
        {
            try
            {
                JEOrdersSettingsProvider.LoadJESettingsFile();
                jeOrdersEngine = new SharedObjects.JustEatOrders.JEOrders();
                jeOrdersEngine.NewOrderArrived += OnNewOrderArrived;
                jeOrdersEngine.StartJeOrdersEngine();
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StartJEOrdersService");
            }
        }

        /// <summary>
        /// Sound is stopped and the handler detached before StopJeOrdersEngine; with no engine,
        /// nothing happens.
        /// </summary>
        private void StopJEOrdersService()
        {
            try
            {
                if (jeOrdersEngine != null)
                {
                    StopSound();
                    jeOrdersEngine.NewOrderArrived -= OnNewOrderArrived;
                    jeOrdersEngine.StopJeOrdersEngine();
                }
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StopJEOrdersService");
            }
        }

        /// <summary>
        /// Starts GetWebOrders on the bgWebService worker only when websites are allowed and the
        /// worker is idle, so a call while it is already running starts nothing more. It then sets
        /// IsEasyposWebsiteConnected and clears IsINetSpaceWebSiteConnected.
        /// CheckForIllegalCrossThreadCalls is set to false for the whole application before the
        /// worker starts.
        /// </summary>
        private void StartWebOrderService()
        {
            try
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                if (Settings.WebsiteAllowed && !bgWebService.IsBusy)
                {
                    StopSound();
                    bgWebService.RunWorkerAsync();
                    Settings.IsINetSpaceWebSiteConnected = false;
                    Settings.IsEasyposWebsiteConnected = true;
                }
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StartWebService");
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, so the worker stops only when the code
        /// running in DoWork checks that flag.
        /// </summary>
        private void StopWebOrderService()
        {
            try
            {
                if (bgWebService.IsBusy)
                {
                    bgWebService.CancelAsync();
                }
            }
            catch (Exception E1)
            {
                ErrorManager.WriteToErrorLog(E1.Message, E1.StackTrace, "StopWebOrderService");
            }
        }

        /// <summary>
        /// Called by BackgroundWorker on a thread-pool thread after RunWorkerAsync.
        /// </summary>
        private void bgWebService_DoWork(object sender, DoWorkEventArgs e)
        {
            GetWebOrders();
        }
    }
}
