/*
 * Loads the style, topping and topping-category tables into a set of parallel list boxes on the
 * menu settings form. It also renumbers any of the seven list tabs alphabetically, and builds a
 * grid of category buttons for assigning dressings. The three loaders share one pattern. Each
 * clears every list and the buttonstyle collection, then reads its table ordered by its order
 * column. Each column goes into its own list box, so index i across all of them describes row i.
 * The editing controls are then enabled or disabled depending on whether any row came back.
 * label3.Text holds the code of the tab being shown and tab1orderid the list position to reselect;
 * button19 reads that code to pick the table to renumber and then calls the tab's loader to
 * refresh. AddButtons fills panel7, and ClickButton keeps one of its buttons highlighted and
 * label5 holding that button's key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using System.Data;
using System.Data.Common;
using MelroLor.SharedObjects;
namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        /// <summary>
        /// Shows the style tab, tab code "4" in label3. It reads TBLSTYLE, fills the parallel lists
        /// and buttonstyle, and sets up the editing controls. button19_Click also calls it to
        /// refresh the list after a sort.
        /// </summary>
        private void button12_Click(object sender, System.EventArgs e)
        {
            // The number passed here is one more than the tab code this method stores in label3
            // below.
            HihglightSelectedButton(5);
            // All lists are cleared together because the code relies on their indexes lining up
            // with each other and with buttonstyle; a leftover entry in one list would shift every
            // row after it. listBox3 is cleared here but not refilled by this method.
            lbItemList.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            listBox5.Items.Clear();
            lbCategoryList.Items.Clear();
            listBox21.Items.Clear();
            listBox82.Items.Clear();

            pnlmenuoptions.Visible = false;
            // buttonstyle is rebuilt from scratch below with one entry per row, so its index i
            // matches lbItemList index i.
            buttonstyle.Clear();

            try
            {
                // If the connection cannot be opened, nothing below runs: the lists stay empty and
                // the controls keep whatever state they had before.
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dt = new DataTable();
                    // Column order matters because the loop reads the first seven columns by
                    // position and the button columns by name. The positions are 0 number, 1 name,
                    // 2 order, 3 description, 4 colour, 5 second language and 6 picture. Ordering
                    // by STYLEORDER makes list position equal display order.
                    NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.STYLENUMBER, a.STYLENAME, a.STYLEORDER, a.STYLEDESC, a.STYLECOLOUR, a.STYLESECONDLANG, a.STYLEPICTURE, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE FROM TBLSTYLE a order by a.STYLEORDER", DatabaseManager.fbcon);
                    NpgsqlDataReader mes = fbc.ExecuteReader();
                    // DataTable.Load copies all rows, so the reader can be closed before the loop
                    // works through them.
                    dt.Load(mes);
                    mes.Close();

                    for (int i = 0; i < dt.Rows.Count; i++) // Loop through List with for
                    {
                        // Each list box takes one column. For row i, lbItemList holds the name
                        // shown to the user while listBox4 holds the row's number, which ties a
                        // selected name back to its database key.
                        lbItemList.Items.Add(dt.Rows[i][1].ToString());
                        listBox2.Items.Add(dt.Rows[i][2].ToString());
                        listBox4.Items.Add(dt.Rows[i][0].ToString());
                        listBox5.Items.Add(dt.Rows[i][3].ToString());
                        lbCategoryList.Items.Add(dt.Rows[i][4].ToString());
                        listBox21.Items.Add(dt.Rows[i][5].ToString());
                        listBox82.Items.Add(dt.Rows[i][6].ToString());
                        ButtonStyle button = new ButtonStyle();

                        // A NULL column falls back to a fixed default: width 120, height 45,
                        // corner 5, font size 12. A stored value such as 150 goes through
                        // Convert.ToInt32 and is used as is.
                        button.ButtonWidth = DBNull.Value.Equals(dt.Rows[i]["BUTTONWIDTH"]) ? 120 : Convert.ToInt32(dt.Rows[i]["BUTTONWIDTH"]);
                        button.ButtonHeight = DBNull.Value.Equals(dt.Rows[i]["BUTTONHEIGHT"]) ? 45 : Convert.ToInt32(dt.Rows[i]["BUTTONHEIGHT"]);
                        button.ButtonCorner = DBNull.Value.Equals(dt.Rows[i]["BUTTONCORNER"]) ? 5 : Convert.ToInt32(dt.Rows[i]["BUTTONCORNER"]);
                        button.ButtonFont = DBNull.Value.Equals(dt.Rows[i]["BUTTONFONTSIZE"]) ? 12 : Convert.ToInt32(dt.Rows[i]["BUTTONFONTSIZE"]);
                        // Colours are stored as text and parsed by ColorTranslator.FromHtml, so
                        // "#FF0000" gives red. A NULL gives White, BurlyWood or Maroon for the
                        // three colours. Text that FromHtml cannot parse throws, which stops the
                        // load at that row and sends the error to the catch.
                        button.Color1 = DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR1"]) ? System.Drawing.Color.White : ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR1"].ToString());
                        button.Color2 = DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR2"]) ? System.Drawing.Color.BurlyWood : ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR2"].ToString());
                        button.Color3 = DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR3"]) ? System.Drawing.Color.Maroon : ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR3"].ToString());

                        // Added after the list boxes so that entry i here belongs to the same row
                        // as entry i in each list.
                        buttonstyle.Add(button);
                    };
                    // The picture controls (label82, button82, textBox82) are shown on this tab,
                    // whose table has a picture column; button14_Click hides them.
                    label82.Visible = true;
                    button82.Visible = true;
                    textBox82.Visible = true;
                    label2.Visible = true;
                    txtDesc.Visible = true;
                    button18.Visible = true;
                    btnActive.Visible = false;
                    button1.Enabled = true;
                    button2.Enabled = true;
                    lbItemList.Enabled = true;
                    chkHide.Visible = false;
                    checkBox1.Visible = false;
                    pnlcatsettings.Visible = false;
                    pnlCatDesc.Visible = false;
                    pnlmenuoptions.Visible = false;

                    button1.BackColor = System.Drawing.Color.Transparent;
                    button2.BackColor = Color.Transparent;
                    // Switching in from another tab resets tab1orderid to 0 so the first row is
                    // selected. Staying on the same tab, as after a sort, keeps tab1orderid and
                    // reselects that row below.
                    if (label3.Text != "4")
                    {
                        label3.Text = "4";
                        tab1orderid = 0;

                        if (lbItemList.Items.Count > 0)
                        {
                            lbItemList.SelectedIndex = 0;
                        }
                    }
                    // Selection is applied only when there is at least one row, because
                    // SelectedIndex 0 on an empty list box throws.
                    if (lbItemList.Items.Count > 0)
                    {
                        if (tab1orderid != 0)
                        {
                            // tab1orderid must be below the item count. A larger value makes
                            // SelectedIndex throw, and the catch logs it, skipping the enable
                            // steps that follow.
                            lbItemList.SelectedIndex = tab1orderid;
                        }
                        else
                        {
                            lbItemList.SelectedIndex = 0;
                        }
                        // With rows present, every editing button is enabled and reset to
                        // Transparent so it no longer shows the MistyRose colour used for disabled
                        // buttons.
                        txtName.Enabled = true;
                        txtDesc.Enabled = true;
                        txtSecondLanguage.Enabled = true;
                        button6.Enabled = true;
                        button2.Enabled = true;
                        btnActive.Enabled = true;
                        button18.Enabled = true;
                        btnSave.Enabled = true;
                        button61.Enabled = true;
                        button2.BackColor = System.Drawing.Color.Transparent;
                        btnSave.BackColor = System.Drawing.Color.Transparent;
                        button3.Enabled = true;
                        button3.BackColor = System.Drawing.Color.Transparent;

                        btnSort.Enabled = true;
                        btnSort.BackColor = System.Drawing.Color.Transparent;
                        button82.Enabled = true;
                        textBox82.Enabled = true;
                    }
                    else
                    {
                        // No rows: the edit, save and sort controls are disabled and painted
                        // MistyRose. The text fields are emptied so no values from the previous
                        // tab remain on screen.
                        btnSort.Enabled = false;
                        {
                            btnSort.BackColor = System.Drawing.Color.MistyRose;
                            button3.Enabled = false;
                            button3.BackColor = System.Drawing.Color.MistyRose;
                            txtName.Text = "";
                            txtDesc.Text = "";
                            txtSecondLanguage.Text = "";
                            btnUp.Enabled = false;
                            btnDown.Enabled = false;
                            txtName.Enabled = false;
                            txtDesc.Enabled = false;
                            txtSecondLanguage.Enabled = false;
                            button6.Enabled = false;
                            button2.Enabled = false;
                            btnActive.Enabled = false;
                            button18.Enabled = false;
                            btnSave.Enabled = false;
                            button61.Enabled = false;
                            button82.Enabled = false;
                            textBox82.Enabled = false;
                            btnUp.BackColor = System.Drawing.Color.MistyRose;
                            btnDown.BackColor = System.Drawing.Color.MistyRose;

                            button2.BackColor = System.Drawing.Color.MistyRose;
                            btnSave.BackColor = System.Drawing.Color.MistyRose;
                        }
                    }

                }
            }
            catch (Exception ex)
            {

                // Errors are logged under this method's name rather than shown, and the form stays
                // in whatever state was reached before the exception.
                ErrorManager.WriteToErrorLog(ex.Message
                        , ex.StackTrace
                        , "button12_Click");
            }
        }
        /// <summary>
        /// Same flow as button12_Click, but for TBLTOPPING, storing tab code "5".
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)
        {
            HihglightSelectedButton(6);

            lbItemList.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            listBox5.Items.Clear();
            lbCategoryList.Items.Clear();
            pnlmenuoptions.Visible = false;

            buttonstyle.Clear();
            listBox21.Items.Clear();
            listBox82.Items.Clear();
            try
            {

                // The table is created outside the connection check, so when the connection fails
                // the loop sees zero rows. The empty-list branch below then disables the editing
                // controls, whereas button12_Click and button14_Click leave them untouched in that
                // case.
                DataTable gridItemsEmployees = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Same column layout as the style query, so positions 0 to 6 feed the same
                    // list boxes in the same way.
                    NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGORDER, a.TOPPINGDESC, a.TOPPINGCOLOUR, a.TOPPINGSECONDLANG, a.TOPPINGPICTURE, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE FROM TBLTOPPING a order by a.TOPPINGORDER", DatabaseManager.fbcon);
                    NpgsqlDataReader mes = fbc.ExecuteReader();
                    gridItemsEmployees.Load(mes);
                    mes.Close();
                }
                for (int i = 0; i < gridItemsEmployees.Rows.Count; i++) // Loop through List with for
                {
                    lbItemList.Items.Add(gridItemsEmployees.Rows[i][1].ToString());
                    listBox2.Items.Add(gridItemsEmployees.Rows[i][2].ToString());
                    listBox4.Items.Add(gridItemsEmployees.Rows[i][0].ToString());
                    listBox5.Items.Add(gridItemsEmployees.Rows[i][3].ToString());
                    lbCategoryList.Items.Add(gridItemsEmployees.Rows[i][4].ToString());
                    listBox21.Items.Add(gridItemsEmployees.Rows[i][5].ToString());
                    // listBox82 receives the picture column, position 6.
                    listBox82.Items.Add(gridItemsEmployees.Rows[i][6].ToString());
                    ButtonStyle button = new ButtonStyle();

                    // Same NULL defaults as the style tab: 120, 45, 5 and 12 for the sizes, and
                    // White, BurlyWood and Maroon for the colours.
                    button.ButtonWidth = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONWIDTH"]) ? 120 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONWIDTH"]);
                    button.ButtonHeight = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONHEIGHT"]) ? 45 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONHEIGHT"]);
                    button.ButtonCorner = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCORNER"]) ? 5 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONCORNER"]);
                    button.ButtonFont = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONFONTSIZE"]) ? 12 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONFONTSIZE"]);
                    button.Color1 = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCOLOR1"]) ? System.Drawing.Color.White : ColorTranslator.FromHtml(gridItemsEmployees.Rows[i]["BUTTONCOLOR1"].ToString());
                    button.Color2 = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCOLOR2"]) ? System.Drawing.Color.BurlyWood : ColorTranslator.FromHtml(gridItemsEmployees.Rows[i]["BUTTONCOLOR2"].ToString());
                    button.Color3 = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCOLOR3"]) ? System.Drawing.Color.Maroon : ColorTranslator.FromHtml(gridItemsEmployees.Rows[i]["BUTTONCOLOR3"].ToString());

                    buttonstyle.Add(button);
                };
                label2.Visible = true;
                txtDesc.Visible = true;
                button18.Visible = true;
                btnActive.Visible = false;
                button1.Enabled = true;
                button2.Enabled = true;
                lbItemList.Enabled = true;
                chkHide.Visible = false;
                checkBox1.Visible = false;
                pnlcatsettings.Visible = false;
                pnlCatDesc.Visible = false;
                pnlmenuoptions.Visible = false;
                button2.Enabled = true;
                // The picture controls are shown because topping rows carry a picture column.
                label82.Visible = true;
                button82.Visible = true;
                textBox82.Visible = true;
                button1.BackColor = System.Drawing.Color.Transparent;
                button2.BackColor = Color.Transparent;
                // As in button12_Click, arriving from another tab resets the remembered position
                // so the first row is selected.
                if (label3.Text != "5")
                {
                    label3.Text = "5";
                    tab1orderid = 0;


                    if (lbItemList.Items.Count > 0)
                    {
                        lbItemList.SelectedIndex = 0;

                    }
                }
                if (lbItemList.Items.Count > 0)
                {
                    if (tab1orderid != 0)
                    {
                        // tab1orderid has to be a valid index into lbItemList; an out-of-range
                        // value throws and is logged by the catch.
                        lbItemList.SelectedIndex = tab1orderid;
                    }
                    else
                    {
                        lbItemList.SelectedIndex = 0;
                    }
                    txtName.Enabled = true;
                    txtDesc.Enabled = true;
                    txtSecondLanguage.Enabled = true;
                    button6.Enabled = true;
                    button2.Enabled = true;
                    btnActive.Enabled = true;
                    button18.Enabled = true;
                    btnSave.Enabled = true;
                    button61.Enabled = true;

                    button2.BackColor = System.Drawing.Color.Transparent;
                    btnSave.BackColor = System.Drawing.Color.Transparent;

                    button82.Enabled = true;
                    textBox82.Enabled = true;
                    button3.Enabled = true;
                    button3.BackColor = System.Drawing.Color.Transparent;
                    btnSort.Enabled = true;
                    btnSort.BackColor = System.Drawing.Color.Transparent;
                }
                else
                {
                    // The picture entry controls are disabled along with the rest when there is
                    // nothing to edit.
                    button82.Enabled = false;
                    textBox82.Enabled = false;
                    btnSort.Enabled = false;
                    {
                        btnSort.BackColor = System.Drawing.Color.MistyRose;
                        button3.Enabled = false;
                        button3.BackColor = System.Drawing.Color.MistyRose;
                        txtName.Text = "";
                        txtDesc.Text = "";
                        txtSecondLanguage.Text = "";
                        btnUp.Enabled = false;
                        btnDown.Enabled = false;
                        txtName.Enabled = false;
                        txtDesc.Enabled = false;
                        txtSecondLanguage.Enabled = false;
                        button6.Enabled = false;
                        button2.Enabled = false;
                        btnActive.Enabled = false;
                        button18.Enabled = false;
                        btnSave.Enabled = false;
                        button61.Enabled = false;
                        btnUp.BackColor = System.Drawing.Color.MistyRose;
                        btnDown.BackColor = System.Drawing.Color.MistyRose;

                        button2.BackColor = System.Drawing.Color.MistyRose;
                        btnSave.BackColor = System.Drawing.Color.MistyRose;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under this handler's name; the lists may be left partly
                // filled if the exception came mid-loop.
                ErrorManager.WriteToErrorLog(ex.Message
                        , ex.StackTrace
                        , "button13_Click");
            }
        }
        /// <summary>
        /// Same flow for TBLTOPPINGCAT, storing tab code "6". This table has no picture column, so
        /// listBox82 is neither cleared nor filled here.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {

            // As with the other loaders, the highlight number is one more than the tab code stored
            // below.
            HihglightSelectedButton(7);
            lbItemList.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            listBox5.Items.Clear();
            lbCategoryList.Items.Clear();
            pnlmenuoptions.Visible = false;

            buttonstyle.Clear();
            listBox21.Items.Clear();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable gridItemsEmployees = new DataTable();
                    // Without a picture column, the button columns start at position 6 instead of
                    // 7. Reading them by name below keeps the code independent of that shift.
                    NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.TOPPINGCATNUMBER, a.TOPPINGCATNAME, a.TOPPINGCATORDER, a.TOPPINGCATDESC, a.TOPPINGCATCOLOUR, a.TOPPINGCATSECONDLANG, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE FROM TBLTOPPINGCAT a order by a.TOPPINGCATORDER", DatabaseManager.fbcon);
                    NpgsqlDataReader mes = fbc.ExecuteReader();
                    gridItemsEmployees.Load(mes);
                    mes.Close();
                    for (int i = 0; i < gridItemsEmployees.Rows.Count; i++) // Loop through List with for
                    {
                        lbItemList.Items.Add(gridItemsEmployees.Rows[i][1].ToString());
                        listBox2.Items.Add(gridItemsEmployees.Rows[i][2].ToString());
                        listBox4.Items.Add(gridItemsEmployees.Rows[i][0].ToString());
                        listBox5.Items.Add(gridItemsEmployees.Rows[i][3].ToString());
                        lbCategoryList.Items.Add(gridItemsEmployees.Rows[i][4].ToString());
                        // Position 5 is the second-language text, the last column read by position
                        // on this tab.
                        listBox21.Items.Add(gridItemsEmployees.Rows[i][5].ToString());
                        ButtonStyle button = new ButtonStyle();

                        // NULL handling and defaults match the other two loaders.
                        button.ButtonWidth = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONWIDTH"]) ? 120 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONWIDTH"]);
                        button.ButtonHeight = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONHEIGHT"]) ? 45 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONHEIGHT"]);
                        button.ButtonCorner = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCORNER"]) ? 5 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONCORNER"]);
                        button.ButtonFont = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONFONTSIZE"]) ? 12 : Convert.ToInt32(gridItemsEmployees.Rows[i]["BUTTONFONTSIZE"]);
                        button.Color1 = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCOLOR1"]) ? System.Drawing.Color.White : ColorTranslator.FromHtml(gridItemsEmployees.Rows[i]["BUTTONCOLOR1"].ToString());
                        button.Color2 = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCOLOR2"]) ? System.Drawing.Color.BurlyWood : ColorTranslator.FromHtml(gridItemsEmployees.Rows[i]["BUTTONCOLOR2"].ToString());
                        button.Color3 = DBNull.Value.Equals(gridItemsEmployees.Rows[i]["BUTTONCOLOR3"]) ? System.Drawing.Color.Maroon : ColorTranslator.FromHtml(gridItemsEmployees.Rows[i]["BUTTONCOLOR3"].ToString());

                        buttonstyle.Add(button);
                    };
                    // The picture controls are hidden on this tab because there is no picture to
                    // set.
                    label82.Visible = false;
                    button82.Visible = false;
                    textBox82.Visible = false;
                    label2.Visible = true;
                    txtDesc.Visible = true;
                    button18.Visible = true;
                    btnActive.Visible = false;
                    button1.Enabled = true;
                    button2.Enabled = true;
                    lbItemList.Enabled = true;
                    chkHide.Visible = false;
                    checkBox1.Visible = false;
                    pnlcatsettings.Visible = false;
                    pnlCatDesc.Visible = false;
                    pnlmenuoptions.Visible = false;
                    button1.BackColor = System.Drawing.Color.Transparent;
                    button2.BackColor = Color.Transparent;
                    // A change of tab resets tab1orderid and selects the first row; a reload of
                    // this same tab keeps the remembered position.
                    if (label3.Text != "6")
                    {
                        label3.Text = "6";
                        tab1orderid = 0;


                        if (lbItemList.Items.Count > 0)
                        {
                            lbItemList.SelectedIndex = 0;

                        }
                    }
                    if (lbItemList.Items.Count > 0)
                    {
                        if (tab1orderid != 0)
                        {
                            // The remembered position must still exist after the reload, or
                            // setting SelectedIndex throws into the catch.
                            lbItemList.SelectedIndex = tab1orderid;
                        }
                        else
                        {
                            lbItemList.SelectedIndex = 0;
                        }
                        txtName.Enabled = true;
                        txtDesc.Enabled = true;
                        txtSecondLanguage.Enabled = true;
                        button6.Enabled = true;
                        button2.Enabled = true;
                        btnActive.Enabled = true;
                        button18.Enabled = true;
                        btnSave.Enabled = true;
                        button61.Enabled = true;
                        button2.BackColor = System.Drawing.Color.Transparent;
                        btnSave.BackColor = System.Drawing.Color.Transparent;

                        button3.Enabled = true;
                        button3.BackColor = System.Drawing.Color.Transparent;
                        btnSort.Enabled = true;
                        btnSort.BackColor = System.Drawing.Color.Transparent;
                    }
                    else
                    {
                        // With no categories, editing, sorting and saving are disabled and the
                        // text fields cleared.
                        btnSort.Enabled = false;
                        {
                            btnSort.BackColor = System.Drawing.Color.MistyRose;
                            button3.Enabled = false;
                            button3.BackColor = System.Drawing.Color.MistyRose;
                            txtName.Text = "";
                            txtDesc.Text = "";
                            txtSecondLanguage.Text = "";
                            txtSecondLanguage.Enabled = false;
                            btnUp.Enabled = false;
                            btnDown.Enabled = false;
                            txtName.Enabled = false;
                            txtDesc.Enabled = false;
                            button6.Enabled = false;
                            button2.Enabled = false;
                            btnActive.Enabled = false;
                            button18.Enabled = false;
                            btnSave.Enabled = false;
                            button61.Enabled = false;
                            btnUp.BackColor = System.Drawing.Color.MistyRose;
                            btnDown.BackColor = System.Drawing.Color.MistyRose;

                            button2.BackColor = System.Drawing.Color.MistyRose;
                            btnSave.BackColor = System.Drawing.Color.MistyRose;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry for this handler is tagged "button14_click".
                ErrorManager.WriteToErrorLog(ex.Message
                        , ex.StackTrace
                        , "button14_click");
            }
        }
        /// <summary>
        /// Renumbers the order column of the current tab's table alphabetically by name, then
        /// reloads that tab so the lists show the new order.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {

            try
            {
                // Nothing is changed unless the user confirms the prompt.
                if (MessageManager.ShowYesNoMessageBox($"Are you sure you want to sort Items by A-Z Order ?"))
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        DataTable dtsrt = new DataTable();

                        // label3.Text picks the table: "0" main menus, "1" menu types, "2" sizes,
                        // "3" models, "4" styles, "5" toppings, "6" topping categories. Any other
                        // value updates nothing.
                        if (label3.Text == "0")
                        {

                            // Each branch writes only while button1 is enabled; the loaders in
                            // this file set it enabled once their query has succeeded.
                            if (button1.Enabled)
                            {

                                // Reading the keys in name order and writing the loop index back
                                // gives a dense order starting at 0. For example, names Mayo,
                                // Aioli, Garlic come back as Aioli, Garlic, Mayo and receive
                                // orders 0, 1 and 2.
                                NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.MMNUMBER FROM TBLMAINMENUS a ORDER BY a.MMNAME", DatabaseManager.fbcon);
                                NpgsqlDataReader mes = fbc.ExecuteReader();
                                dtsrt.Load(mes);
                                mes.Close();
                                for (int i = 0; i < dtsrt.Rows.Count; i++)
                                {
                                    NpgsqlCommand command = new NpgsqlCommand(" update TBLMAINMENUS set " +
                                                                                "   MMORDER=@order" +
                                                                                " where " +
                                                                                "  MMNUMBER=@number", DatabaseManager.fbcon);
                                    // The loop index becomes the new order value and the key from
                                    // the sorted read selects the row, passed as parameters rather
                                    // than built into the SQL text.
                                    command.Parameters.AddWithValue("@order", i);
                                    command.Parameters.AddWithValue("@number", dtsrt.Rows[i][0]);
                                    // Each row is updated by its own command, so an exception
                                    // partway leaves earlier rows renumbered and later ones
                                    // unchanged, with the error logged by the catch.
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (label3.Text == "1")
                        {

                            if (button1.Enabled)
                            {
                                // Same renumbering for menu types, ordered by TYPENAME.
                                NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.TYPENUMBER FROM TBLMENUTYPE a ORDER BY a.TYPENAME", DatabaseManager.fbcon);
                                NpgsqlDataReader mes = fbc.ExecuteReader();
                                dtsrt.Load(mes);
                                mes.Close();
                                for (int i = 0; i < dtsrt.Rows.Count; i++)
                                {
                                    NpgsqlCommand command = new NpgsqlCommand(" update TBLMENUTYPE set " +
                                                                                "   TYPEORDER=@order" +
                                                                                " where " +
                                                                                "  TYPENUMBER=@number", DatabaseManager.fbcon);
                                    command.Parameters.AddWithValue("@order", i);
                                    command.Parameters.AddWithValue("@number", dtsrt.Rows[i][0]);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (label3.Text == "2")
                        {

                            if (button1.Enabled)
                            {
                                // Same renumbering for sizes, ordered by SIZENAME.
                                NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.SIZENUMBER FROM TBLSIZE a ORDER BY a.SIZENAME", DatabaseManager.fbcon);
                                NpgsqlDataReader mes = fbc.ExecuteReader();
                                dtsrt.Load(mes);
                                mes.Close();
                                for (int i = 0; i < dtsrt.Rows.Count; i++)
                                {
                                    NpgsqlCommand command = new NpgsqlCommand(" update TBLSIZE set " +
                                                                                "   SIZEORDER=@order" +
                                                                                " where " +
                                                                                "  SIZENUMBER=@number", DatabaseManager.fbcon);
                                    command.Parameters.AddWithValue("@order", i);
                                    command.Parameters.AddWithValue("@number", dtsrt.Rows[i][0]);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (label3.Text == "3")
                        {
                            if (button1.Enabled)
                            {
                                // Same renumbering for models, ordered by MODELNAME.
                                NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.MODELNUMBER FROM TBLMODEL a ORDER BY a.MODELNAME", DatabaseManager.fbcon);
                                NpgsqlDataReader mes = fbc.ExecuteReader();
                                dtsrt.Load(mes);
                                mes.Close();
                                for (int i = 0; i < dtsrt.Rows.Count; i++)
                                {
                                    NpgsqlCommand command = new NpgsqlCommand(" update TBLMODEL set " +
                                                                                "   MODELORDER=@order" +
                                                                                " where " +
                                                                                "  MODELNUMBER=@number", DatabaseManager.fbcon);
                                    command.Parameters.AddWithValue("@order", i);
                                    command.Parameters.AddWithValue("@number", dtsrt.Rows[i][0]);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (label3.Text == "4")
                        {
                            if (button1.Enabled)
                            {
                                // Same renumbering for styles; the refresh below goes through
                                // button12_Click.
                                NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.STYLENUMBER FROM TBLSTYLE a ORDER BY a.STYLENAME", DatabaseManager.fbcon);
                                NpgsqlDataReader mes = fbc.ExecuteReader();
                                dtsrt.Load(mes);
                                mes.Close();
                                for (int i = 0; i < dtsrt.Rows.Count; i++)
                                {
                                    NpgsqlCommand command = new NpgsqlCommand(" update TBLSTYLE set " +
                                                                                "   STYLEORDER=@order" +
                                                                                " where " +
                                                                                "  STYLENUMBER=@number", DatabaseManager.fbcon);
                                    command.Parameters.AddWithValue("@order", i);
                                    command.Parameters.AddWithValue("@number", dtsrt.Rows[i][0]);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (label3.Text == "5")
                        {
                            if (button1.Enabled)
                            {
                                // Same renumbering for toppings; the refresh goes through
                                // button13_Click.
                                NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.TOPPINGNUMBER FROM TBLTOPPING a ORDER BY a.TOPPINGNAME", DatabaseManager.fbcon);
                                NpgsqlDataReader mes = fbc.ExecuteReader();
                                dtsrt.Load(mes);
                                mes.Close();
                                for (int i = 0; i < dtsrt.Rows.Count; i++)
                                {
                                    NpgsqlCommand command = new NpgsqlCommand(" update TBLTOPPING set " +
                                                                                "   TOPPINGORDER=@order" +
                                                                                " where " +
                                                                                "  TOPPINGNUMBER=@number", DatabaseManager.fbcon);
                                    command.Parameters.AddWithValue("@order", i);
                                    command.Parameters.AddWithValue("@number", dtsrt.Rows[i][0]);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (label3.Text == "6")
                        {
                            if (button1.Enabled)
                            {
                                // Same renumbering for topping categories; the refresh goes
                                // through button14_Click.
                                NpgsqlCommand fbc = new NpgsqlCommand("SELECT a.TOPPINGCATNUMBER FROM TBLTOPPINGCAT a ORDER BY a.TOPPINGCATNAME", DatabaseManager.fbcon);
                                NpgsqlDataReader mes = fbc.ExecuteReader();
                                dtsrt.Load(mes);
                                mes.Close();
                                for (int i = 0; i < dtsrt.Rows.Count; i++)
                                {
                                    NpgsqlCommand command = new NpgsqlCommand(" update TBLTOPPINGCAT set " +
                                                                                "   TOPPINGCATORDER=@order" +
                                                                                " where " +
                                                                                "  TOPPINGCATNUMBER=@number", DatabaseManager.fbcon);
                                    command.Parameters.AddWithValue("@order", i);
                                    command.Parameters.AddWithValue("@number", dtsrt.Rows[i][0]);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        // Reset before reloading. The loader keeps tab1orderid when label3 is
                        // unchanged, so setting it to 0 here makes the first row, now
                        // alphabetically first, the selection after the refresh.
                        tab1orderid = 0;
                        if (label3.Text == "0")
                        {
                            // Each tab is reloaded through its own click handler, passing on this
                            // method's sender and e.
                            button8_Click(sender, e);
                        }
                        else if (label3.Text == "1")
                        {
                            button58_Click(sender, e);
                        }
                        else if (label3.Text == "2")
                        {
                            button10_Click(sender, e);
                        }
                        else if (label3.Text == "3")
                        {
                            button11_Click(sender, e);
                        }
                        else if (label3.Text == "4")
                        {
                            button12_Click(sender, e);
                        }
                        else if (label3.Text == "5")
                        {
                            button13_Click(sender, e);
                        }
                        else if (label3.Text == "6")
                        {
                            button14_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message
                        , ex.StackTrace
                        , "button19_click");
            }

        }
        
        /// <summary>
        /// Closes the settings form.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the category buttons from TBLTOPPINGCAT in display order. When at least one
        /// exists, it loads the dependent views for the first one, which AddButtons has already
        /// selected.
        /// </summary>
        private void dressingcategoryassigning(object sender, EventArgs e)
        {
            try
            {
                label6.Text = "1"; //dressing assigning category to item
                // Column 0 becomes each button's key and column 1 its caption, the layout
                // AddButtons expects.
                string sqlcommand = "SELECT a.TOPPINGCATNUMBER, a.TOPPINGCATNAME FROM TBLTOPPINGCAT a order by a.TOPPINGCATORDER";

                // With no categories, the follow-up loaders are skipped and panel7 stays empty.
                if (AddButtons(sqlcommand) > 0)
                {
                    assign_loadbuttons(sender, e);
                    tabToppingPrice_2_load(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message
                        , ex.StackTrace
                        , "dressingcategoryassigning");
            }

        }

        /// <summary>
        /// Runs any query whose first column is a key and second a caption, placing one 100 by 50
        /// button per row in panel7, nine to a row. It returns how many buttons it placed. The
        /// result is 0 on an empty result, a failed connection or an exception.
        /// </summary>
        private int AddButtons(string SQLCOMMAND)
        {
            // Cleared first so that ClickButton's scan of panel7 sees only the buttons from this
            // run.
            panel7.Controls.Clear();
            try
            {
                int count = 0;
                int left = 3;
                int top = 5;
                // A fresh array is made each call with 1000 slots. A result with more rows than
                // that throws at the next index, and the catch returns 0 with the earlier buttons
                // left on the panel.
                btnArray = new Button[1000];
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand fbc = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                    NpgsqlDataReader mes = fbc.ExecuteReader();
                    while (mes.Read())
                    {
                        btnArray[count] = new Button();
                        // The name carries the running count, so each button on the panel has a
                        // distinct name that ClickButton can match on.
                        btnArray[count].Name = "Panel7button" + count.ToString();
                        btnArray[count].Width = 100;
                        btnArray[count].Height = 50;
                        btnArray[count].BackColor = System.Drawing.Color.Lavender;
                        // Wraps after every nine buttons. Buttons 0 to 8 sit at top 5 with lefts
                        // 3, 103 and so on up to 803. Button 9 returns to left 3 at top 55, and
                        // button 18 starts a third row at top 105.
                        if (count % 9 == 0 && count != 0)
                        {
                            left = 3;
                            // The step equals the button height, so the rows touch with no gap
                            // between them.
                            top += 50;
                        }
                        btnArray[count].Left = left;
                        btnArray[count].Top = top;
                        panel7.Controls.Add(btnArray[count]);
                        // The next button starts where this one ends, 100 pixels to the right.
                        left += btnArray[count].Width;
                        btnArray[count].Text = mes[1].ToString();
                        // AccessibleDescription carries the row key so that ClickButton can read
                        // it back into label5 without another query.
                        btnArray[count].AccessibleDescription = mes[0].ToString();
                        // Every button shares ClickButton, which tells them apart by the sender's
                        // name.
                        btnArray[count].Click += new EventHandler(ClickButton);
                        count++;
                        // As soon as the first button exists, it is marked Orange and its key
                        // written to label5, so a selection exists before any click.
                        if (count == 1)
                        {
                            btnArray[0].BackColor = System.Drawing.Color.Orange;
                            label5.Text = btnArray[0].AccessibleDescription.ToString();
                        }
                    }
                    mes.Close();
                }
                // Stays 0 when the connection could not be opened, which callers treat the same as
                // no rows.
                return count;
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the name of the method that calls AddButtons.
                ErrorManager.WriteToErrorLog(ex.Message
                        , ex.StackTrace
                        , "dressingcategoryassigning");
                return 0;
            }
        }

        /// <summary>
        /// Marks the clicked panel7 button as the only highlighted one, stores its key in label5
        /// and reloads the assignment buttons.
        /// </summary>
        public void ClickButton(object sender, EventArgs e)
        {
            // The sender must be a Button for this cast to succeed; AddButtons attaches this
            // handler to each button it creates.
            Button clicked = (Button)sender;
            // Only buttons whose name carries the panel7 prefix change the highlight.
            if (clicked.Name.Contains("Panel7button"))
            {
                // Every control in panel7 is cast to Button, so the panel must hold only buttons.
                foreach (Control control in panel7.Controls)
                {
                    // Matching by name works because AddButtons gives each button in one run a
                    // distinct number.
                    if (control.Name == clicked.Name.ToString())
                    {
                        ((Button)control).BackColor = System.Drawing.Color.Orange;
                        // label5 ends up with the key of the clicked button, the same value
                        // AddButtons writes for the first button.
                        label5.Text = ((Button)control).AccessibleDescription.ToString();
                    }
                    else
                    {
                        ((Button)control).BackColor = System.Drawing.Color.Lavender;
                    }
                }
            }
            // This runs on every click, even when the sender's name lacks the prefix and the
            // highlight was left unchanged.
            assign_loadbuttons(sender, e);
        }
    }
}
