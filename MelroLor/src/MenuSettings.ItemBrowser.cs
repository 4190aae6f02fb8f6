/*
 * Builds and drives two areas of the menu settings form from PostgreSQL tables. The first is a
 * grid of topping buttons that marks which toppings are active in one topping category. The second
 * is a three-level picker (main menu, menu type, menu item list) with an A–Z re-sort of item
 * order. Active toppings are stored as one text value per row, with topping numbers joined by
 * "AQ"; toggling a topping rewrites its category row and then rebuilds the joined topping list of
 * each menu linked to that category. Each picker level fills a panel with buttons, preselects the
 * first, writes the chosen number into a label and loads the next level; the field orderid carries
 * the selected item index across reloads of the item list.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Collections.Generic;
using MelroLor.SharedObjects;
using Stimulsoft.Report;
using Npgsql;
using System.Linq;
using System.Drawing;

namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        #region load tap2

        /// <summary>
        /// Fills panel9 for the topping category whose number is in label5. When label6 reads "0",
        /// both command strings stay empty; AddButtons2 clears panel9 and listBox7 before it runs
        /// any query, so the old grid is gone either way.
        /// </summary>
        private void assign_loadbuttons(object sender, EventArgs e)
        {
            try
            {
                string sql = "";
                string sqlallassign;

                if (this.label6.Text == "0")
                    sqlallassign = "";
                else
                {
                    // The first query lists every topping as number and name in display order; the
                    // second fetches the joined active-topping text stored for the category.
                    sqlallassign = "SELECT a.TOPPINGNUMBER, a.TOPPINGNAME FROM TBLTOPPING a order by a.TOPPINGORDER";
                    sql = "SELECT a.TCATITEMS FROM TBLTOPPINGCATACTIVETOPPING AS a where a.TOPPINGCATNUMBER =" + this.label5.Text;
                }
                AddButtons2(sqlallassign, sql);

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "assign_loadbuttons");
            }

        }
        /// <summary>
        /// Rebuilds the topping grid in two passes. listBox7 is first filled with the numbers
        /// active in the category from SQLCOMMAND2, then one button is made per row of SQLCOMMAND
        /// (column 0 number, column 1 name) and coloured by membership in listBox7. The active list
        /// must therefore be loaded before the button loop starts.
        /// </summary>
        private void AddButtons2(string SQLCOMMAND, string SQLCOMMAND2)
        {
            this.panel9.Controls.Clear();
            this.listBox7.Items.Clear();

            try
            {

                if (DatabaseManager.ConnectToDataBase())
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {

                        string sql = SQLCOMMAND2;
                        NpgsqlCommand fbcom = new NpgsqlCommand(sql, DatabaseManager.fbcon);
                        NpgsqlDataReader fbread = fbcom.ExecuteReader();
                        while (fbread.Read())
                        {
                            string getitems = fbread[0].ToString();
                            // Split treats 'A' and 'Q' as separate delimiters, so each "AQ" joint
                            // yields an empty piece between the two letters, which the check below
                            // drops: "12AQ7" splits to "12", "", "7" and adds 12 and 7. This
                            // relies on topping numbers containing neither letter.
                            char[] delimiters = "AQ".ToCharArray();
                            string[] split = getitems.Split(delimiters);
                            foreach (string s in split)
                            {
                                if (s != "")
                                {
                                    this.listBox7.Items.Add(s);

                                }
                            }
                        }
                        // Npgsql allows one open reader per connection, so this reader is closed
                        // before the topping query runs on the same connection.
                        fbread.Close();

                        int i2 = 0;
                        int leftpos2 = 1;
                        int toppos2 = 5;
                        // A fresh array holds room for 1000 buttons, and i2 advances by one per
                        // topping row.
                        this.btnArray2 = new System.Windows.Forms.Button[1000];
                        NpgsqlCommand com = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                        NpgsqlDataReader read = com.ExecuteReader();
                        while (read.Read())
                        {

                            btnArray2[i2] = new System.Windows.Forms.Button();
                            // ClickButton2 recognises grid buttons by the "Panel9button" prefix
                            // and finds the clicked one by its full name.
                            btnArray2[i2].Name = "Panel9button" + i2;
                            btnArray2[i2].Width = 99;
                            btnArray2[i2].Height = 50;

                            // Orange marks a topping already active in the category and Lavender
                            // an inactive one; ClickButton2 reads this colour back to decide
                            // whether a click removes or adds.
                            if (listBox7.Items.Contains(read[0].ToString()))
                            {
                                btnArray2[i2].BackColor = Color.Orange;
                            }
                            else
                            {
                                btnArray2[i2].BackColor = Color.Lavender;
                            }

                            // Nine buttons fit in a row: each index that is a multiple of nine
                            // starts a new row 50 pixels lower at left 1. So i2 = 9 lands at left
                            // 1, top 55, and i2 = 10 at left 100, top 55.
                            if (i2 % 9 == 0 && i2 != 0)
                            {
                                leftpos2 = 1;
                                toppos2 = toppos2 + 50;
                            }
                            btnArray2[i2].Left = leftpos2;
                            btnArray2[i2].Top = toppos2;
                            this.panel9.Controls.Add(this.btnArray2[i2]);
                            leftpos2 = leftpos2 + btnArray2[i2].Width;
                            btnArray2[i2].Text = "" + read[1];
                            // The topping number is kept in AccessibleDescription, where
                            // ClickButton2 reads it; Text shows only the name.
                            btnArray2[i2].AccessibleDescription = "" + read[0];
                            btnArray2[i2].Click += new System.EventHandler(this.ClickButton2);
                            i2++;
                        }
                        read.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddButtons2");
            }
        }
        /// <summary>
        /// Toggles one topping in the category held in label5 and saves the category's list by
        /// deleting its row and inserting a new one. It then recomputes TBLMENUACTIVETOPPING for
        /// each menu linked to that category, as the union of the active toppings of all that
        /// menu's categories. Last, it refreshes the food definition panels and the topping price
        /// tab.
        /// </summary>
        public void ClickButton2(object sender, EventArgs e)
        {
            try
            {

                if (DatabaseManager.ConnectToDataBase())
                {
                    string sql = "";
                    string sqlupdate = "";
                    string sqlinsert = "";
                    Button btn = (Button)sender;
                    // Deleting the category's row before inserting leaves one row holding the full
                    // joined list; each branch below appends the number from label5.
                    sql = "Delete FROM TBLTOPPINGCATACTIVETOPPING  AS a where a.TOPPINGCATNUMBER =";
                    sqlinsert = "INSERT INTO TBLTOPPINGCATACTIVETOPPING (TOPPINGCATNUMBER , TCATITEMS) VALUES ( " + "";
                    if (btn.Name.Contains("Panel9button"))
                    {
                        // Finds the panel control whose name matches the clicked button, which is
                        // the button itself, and acts on it.
                        foreach (Control c in this.panel9.Controls)
                        {
                            if (c.Name == btn.Name.ToString())
                            {
                                // The colour is the active state: Orange means the topping is in
                                // listBox7, so this click removes it.
                                if (((Button)c).BackColor == Color.Orange)
                                {
                                    ((Button)c).BackColor = Color.Lavender;

                                    string myvar = ((Button)c).AccessibleDescription.ToString();

                                    // After the topping is removed, listBox7 can be empty; the
                                    // join below then stays empty and the insert stores an empty
                                    // string for the category.
                                    if (listBox7.Items.Count > 0)
                                    {
                                        listBox7.Items.Remove(myvar);
                                        sql = sql + this.label5.Text;
                                        new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                                    }

                                    sqlupdate = "";
                                    // Appends "AQ" after every remaining number, then the guarded
                                    // Remove cuts the last two characters: 12 and 7 give
                                    // "12AQ7AQ", trimmed to "12AQ7".
                                    foreach (string s in listBox7.Items)
                                    {
                                        sqlupdate = sqlupdate + s + "AQ";
                                    }
                                    if (listBox7.Items.Count > 0)
                                    {
                                        // Guarded because Remove with a negative start throws, and
                                        // the string is empty once the last topping is gone.
                                        sqlupdate = sqlupdate.Remove(sqlupdate.Length - 2);
                                    }
                                    sqlinsert = sqlinsert + this.label5.Text + " , @items )";
                                    NpgsqlCommand insertCommand = new NpgsqlCommand(sqlinsert, DatabaseManager.fbcon);
                                    // The joined list is passed as the @items parameter, while the
                                    // category number is concatenated from label5.
                                    insertCommand.Parameters.AddWithValue("@items", sqlupdate);
                                    insertCommand.ExecuteNonQuery();
                                }
                                else
                                {
                                    ((Button)c).BackColor = Color.Orange;
                                    // Adding makes the button Orange and records its number, so
                                    // the list is non-empty here and the trim at the end of this
                                    // branch needs no guard.
                                    this.listBox7.Items.Add(((Button)c).AccessibleDescription.ToString());

                                    sql = sql + this.label5.Text;
                                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                                    sqlupdate = "";
                                    foreach (string s in listBox7.Items)
                                    {
                                        sqlupdate = sqlupdate + s + "AQ";
                                    }
                                    sqlupdate = sqlupdate.Remove(sqlupdate.Length - 2);
                                    sqlinsert = sqlinsert + this.label5.Text + " , @items )";
                                    NpgsqlCommand insertCommand = new NpgsqlCommand(sqlinsert, DatabaseManager.fbcon);
                                    insertCommand.Parameters.AddWithValue("@items", sqlupdate);
                                    insertCommand.ExecuteNonQuery();

                                }

                                //updating tblmenuactivetopping
                                NpgsqlDataReader read = new NpgsqlCommand("SELECT MENUNUMBER FROM TBLMENUACTIVETOPPINGCAT AS a where a.MATCITEMS= " + this.label5.Text, DatabaseManager.fbcon).ExecuteReader();
                                // listBox26 collects, without repeats or blanks, every menu whose
                                // link row in TBLMENUACTIVETOPPINGCAT points at this topping
                                // category; only these menus' combined lists can change.
                                this.listBox26.Items.Clear();
                                while (read.Read())
                                {
                                    string menus = read[0].ToString();
                                    if (menus != "" && !listBox26.Items.Contains(menus))
                                    {
                                        this.listBox26.Items.Add(menus);
                                    }
                                }
                                read.Close();

                                /////////////////get list of toppings connected to a menu buy adding all toppings form each multiple topping cat ////////////////////////////
                                foreach (string mn in listBox26.Items)
                                {
                                    /////////////////get list of topping cats connects to the menu item ////////////////////////////
                                    NpgsqlDataReader read2 = new NpgsqlCommand("SELECT a.MATCITEMS FROM TBLMENUACTIVETOPPINGCAT AS a where a.MENUNUMBER = " + mn, DatabaseManager.fbcon).ExecuteReader();
                                    // For each such menu, listBox36 gathers all topping categories
                                    // linked to it, because the menu's list is the union over
                                    // every one of its categories, not just the one edited.
                                    this.listBox36.Items.Clear();
                                    while (read2.Read())
                                    {
                                        string topcat = read2[0].ToString();
                                        if (topcat != "" && !listBox36.Items.Contains(topcat))
                                        {
                                            this.listBox36.Items.Add(topcat);
                                        }
                                    }
                                    read2.Close();



                                    string sqltotal = "";
                                    this.listBox37.Items.Clear();
                                    // Reads each category's joined list and merges its numbers
                                    // into listBox37, skipping repeats, so a topping active in two
                                    // categories appears once in the menu's list.
                                    foreach (string cat in listBox36.Items)
                                    {
                                        NpgsqlDataReader read3 = new NpgsqlCommand("SELECT a.TCATITEMS FROM TBLTOPPINGCATACTIVETOPPING AS a where a.TOPPINGCATNUMBER=" + cat, DatabaseManager.fbcon).ExecuteReader();
                                        /////////////////get list of active toppings in each topping cat ////////////////////////////
                                        while (read3.Read())
                                        {
                                            string topitems = read3[0].ToString();
                                            // Same split on 'A' and 'Q' as in AddButtons2, with
                                            // the empty pieces dropped.
                                            char[] delimiters = "AQ".ToCharArray();
                                            string[] split = topitems.Split(delimiters);
                                            foreach (string s in split)
                                            {
                                                if (s != "" && !listBox37.Items.Contains(s))
                                                {
                                                    this.listBox37.Items.Add(s);
                                                }
                                            }
                                        }
                                        read3.Close();
                                    }
                                    foreach (string s in listBox37.Items)
                                    {
                                        sqltotal = sqltotal + s + "AQ";
                                    }
                                    if (listBox37.Items.Count > 0)
                                    {
                                        // Trims the trailing "AQ"; a menu whose categories have no
                                        // active toppings gets an empty string.
                                        sqltotal = sqltotal.Remove(sqltotal.Length - 2);
                                    }
                                    // The delete and insert together replace the menu's single
                                    // TBLMENUACTIVETOPPING row with the recomputed union.
                                    sql = "Delete FROM TBLMENUACTIVETOPPING  AS a where a.MENUNUMBER =";
                                    sqlinsert = "INSERT INTO TBLMENUACTIVETOPPING (MENUNUMBER , MATITEMS) VALUES ( ";
                                    ////////////////////////// delete then add all toppings connected to a menu item from all topping cats connected to a menu item ////////////////////////////
                                    new NpgsqlCommand(sql + mn.ToString(), DatabaseManager.fbcon).ExecuteNonQuery();

                                    sqlinsert = sqlinsert + mn + " , @items )";
                                    NpgsqlCommand menuInsertCommand = new NpgsqlCommand(sqlinsert, DatabaseManager.fbcon);
                                    menuInsertCommand.Parameters.AddWithValue("@items", sqltotal.ToString());
                                    menuInsertCommand.ExecuteNonQuery();
                                }

                            }
                        }
                        // The three food definition panels are refreshed only while an item is
                        // selected in lbmenuitems; the topping price tab reloads after every
                        // toggle handled above.
                        if (this.lbmenuitems.SelectedIndex != -1)
                        {
                            fooddefassignpanel1();
                            fooddeftoppingpanel1();
                            fooddeftoppingpanel2();
                        }
                        tabToppingPrice_2_load(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }

        }
        #endregion

        #region load tap3
        /// <summary>
        /// Starts the tab 3 cascade: lists main menus in panel12 and, only when at least one button
        /// was made, loads the menu type level.
        /// </summary>
        private void tab3pizza_load(object sender, EventArgs e)
        {
            this.lbmenuitems.Items.Clear();
            string sqlmenus = "SELECT a.MMNUMBER, a.MMNAME FROM TBLMAINMENUS a order by a.MMORDER";
            if (AddButtonsT3(sqlmenus))
            {
                tab3pizza2panel_load(sender, e);
            }

        }
        //____________  tab 3 panel 1 ___________________

        private bool AddButtonsT3(string SQLCOMMAND)
        {
            // Returns true only if at least one main menu button was made; no rows, no connection
            // or an exception give false, which stops the cascade in tab3pizza_load.
            this.panel12.Controls.Clear();
            var retval = false;
            try
            {

                if (DatabaseManager.ConnectToDataBase())
                {
                    int iT3 = 0;
                    int leftposT3 = 3;
                    int topposT3 = 1;
                    this.btnArrayT3 = new System.Windows.Forms.Button[1000];
                    NpgsqlCommand com = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                    NpgsqlDataReader read = com.ExecuteReader();
                    while (read.Read())
                    {

                        btnArrayT3[iT3] = new System.Windows.Forms.Button();
                        btnArrayT3[iT3].Name = "Panel12button" + iT3;
                        btnArrayT3[iT3].Width = 85;
                        btnArrayT3[iT3].Height = 50;
                        btnArrayT3[iT3].BackColor = Color.Lavender;
                        // Two 85-wide buttons fit in a row, with rows 51 pixels apart: index 2
                        // starts at left 3, top 52, and index 3 at left 88, top 52.
                        if (iT3 % 2 == 0 && iT3 != 0)
                        {
                            leftposT3 = 3;
                            topposT3 = topposT3 + 51;
                        }
                        btnArrayT3[iT3].Left = leftposT3;
                        btnArrayT3[iT3].Top = topposT3;
                        this.panel12.Controls.Add(this.btnArrayT3[iT3]);
                        leftposT3 = leftposT3 + btnArrayT3[iT3].Width;
                        btnArrayT3[iT3].Text = "" + read[1];
                        btnArrayT3[iT3].AccessibleDescription = "" + read[0];
                        btnArrayT3[iT3].Click += new System.EventHandler(this.ClickButtonT3);
                        iT3++;
                        // The first button is preselected, so label9 holds a main menu number as
                        // soon as any exists.
                        if (iT3 == 1)
                        {
                            btnArrayT3[0].BackColor = Color.Orange;
                            this.label9.Text = btnArrayT3[0].AccessibleDescription.ToString();
                            retval = true;
                        }
                    }
                    read.Close();
                }
                return retval;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
                return false;
            }
        }
        /// <summary>
        /// Makes the clicked main menu the only Orange button, stores its number in label9 and
        /// reloads the menu type level.
        /// </summary>
        public void ClickButtonT3(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            if (btn.Name.Contains("Panel12button"))
            {
                foreach (Control c in this.panel12.Controls)
                {
                    if (c.Name == btn.Name.ToString())
                    {
                        ((Button)c).BackColor = Color.Orange;
                        label9.Text = ((Button)c).AccessibleDescription.ToString();
                    }
                    else
                    {
                        ((Button)c).BackColor = Color.Lavender;
                    }

                }
            }
            // The reload runs even when the sender's name lacks "Panel12button".
            tab3pizza2panel_load(sender, e);

        }

        //________________________ tab 3 panel 2   _________________________________________
        private void tab3pizza2panel_load(object sender, EventArgs e)
        {
            // The item-level panels are cleared here, so nothing from the previous selection stays
            // visible when no menu type exists and the item level never loads.
            this.panel16.Controls.Clear();
            this.panel17.Controls.Clear();
            this.panel18.Controls.Clear();
            this.panel23.Controls.Clear();

            this.lbmenuitems.Items.Clear();
            // Menu types are listed in TYPEORDER order.
            string sqlmenus = "SELECT a.TYPENUMBER, a.TYPENAME FROM TBLMENUTYPE a   ORDER BY a.TYPEORDER ";
            if (AddButtons2T3(sqlmenus))
            {
                tab3pizza3panel_load(sender, e);
            }

        }


        /// <summary>
        /// Uses the same two-per-row layout as AddButtonsT3, but with 45-high buttons 46 apart, so
        /// index 2 sits at left 3, top 47. The first button is preselected, label35 is set to its
        /// type number, and orderid is reset so the item list opens on its first entry.
        /// </summary>
        private bool AddButtons2T3(string SQLCOMMAND)
        {
            this.panel21.Controls.Clear();
            var retval = false;
            try
            {

                if (DatabaseManager.ConnectToDataBase())
                {
                    int iT3 = 0;
                    int leftposT3 = 3;
                    int topposT3 = 1;
                    this.btnArray2T3 = new System.Windows.Forms.Button[1000];
                    NpgsqlCommand com = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                    NpgsqlDataReader read = com.ExecuteReader();
                    while (read.Read())
                    {

                        btnArray2T3[iT3] = new System.Windows.Forms.Button();
                        btnArray2T3[iT3].Name = "Panel21button" + iT3;
                        btnArray2T3[iT3].Width = 85;
                        btnArray2T3[iT3].Height = 45;
                        btnArray2T3[iT3].BackColor = Color.Lavender;
                        if (iT3 % 2 == 0 && iT3 != 0)
                        {
                            leftposT3 = 3;
                            topposT3 = topposT3 + 46;
                        }
                        btnArray2T3[iT3].Left = leftposT3;
                        btnArray2T3[iT3].Top = topposT3;
                        this.panel21.Controls.Add(this.btnArray2T3[iT3]);
                        leftposT3 = leftposT3 + btnArray2T3[iT3].Width;
                        btnArray2T3[iT3].Text = "" + read[1];
                        btnArray2T3[iT3].AccessibleDescription = "" + read[0];
                        btnArray2T3[iT3].Click += new System.EventHandler(this.ClickButton2T3);
                        iT3++;
                        if (iT3 == 1)
                        {
                            btnArray2T3[0].BackColor = Color.Orange;
                            // orderid 0 makes tab3pizza3panel_load select index 0.
                            this.orderid = 0;
                            label35.Text = btnArray2T3[0].AccessibleDescription.ToString();
                            retval = true;
                        }
                    }
                    read.Close();
                }
                return retval;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
                return false;
            }
        }
        /// <summary>
        /// Selects the clicked type, writes its number to label35 and reloads the item list from
        /// the top.
        /// </summary>
        public void ClickButton2T3(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            if (btn.Name.Contains("Panel21button"))
            {
                foreach (Control c in this.panel21.Controls)
                {
                    if (c.Name == btn.Name.ToString())
                    {
                        ((Button)c).BackColor = Color.Orange;
                        label35.Text = ((Button)c).AccessibleDescription.ToString();
                    }
                    else
                    {
                        ((Button)c).BackColor = Color.Lavender;
                    }

                }
            }
            // Reset so the new type's list opens at its first item; an index kept from another
            // type could exceed the new list's length.
            this.orderid = 0;
            tab3pizza3panel_load(sender, e);

        }




        /// <summary>
        /// Rebuilds the item level for the menu type in label35. It clears every dependent panel,
        /// list and label, then loads that type's menus ordered by MENUORDER into three parallel
        /// lists. It then either selects an item and enables the editors, or disables and blanks
        /// them when the type has no items.
        /// </summary>
        private void tab3pizza3panel_load(object sender, EventArgs e)
        {
            this.panel16.Controls.Clear();
            this.listBox10.Items.Clear();
            this.label18.Text = "";

            this.panel17.Controls.Clear();
            this.listBox11.Items.Clear();
            this.label19.Text = "";

            this.panel18.Controls.Clear();
            this.label23.Text = "";
            this.label38.Text = "";

            this.panel23.Controls.Clear();
            this.label22.Text = "";

            this.lbmenuitems.Items.Clear();
            this.listBox13.Items.Clear();
            this.listBox12.Items.Clear();
            this.listBox19.Items.Clear();
            this.listBox20.Items.Clear();
            this.listBox27.Items.Clear();
            this.panel27.Controls.Clear();

            try
            {



                if (DatabaseManager.ConnectToDataBase())
                {
                    // label35 is concatenated as the type number, so it must hold the numeric text
                    // set by AddButtons2T3 or ClickButton2T3.
                    string sqlmenu = "SELECT a.MENUNUMBER, a.NAME, a.MENUORDER FROM TBLMENU AS a where a.TYPENUMBER =" + label35.Text.ToString() + " ORDER BY a.MENUORDER  ";
                    DataTable MenusDT = new DataTable();
                    NpgsqlDataReader fbread = new NpgsqlCommand(sqlmenu, DatabaseManager.fbcon).ExecuteReader();
                    MenusDT.Load(fbread);
                    fbread.Close();
                    // The three lists share indexes: lbmenuitems shows NAME, listBox13 holds
                    // MENUNUMBER and listBox12 holds MENUORDER, so index k in each refers to the
                    // same menu row.
                    for (int i = 0; i < MenusDT.Rows.Count; i++)
                    {
                        this.lbmenuitems.Items.Add(MenusDT.Rows[i][1].ToString());
                        this.listBox13.Items.Add(MenusDT.Rows[i][0].ToString());
                        this.listBox12.Items.Add(MenusDT.Rows[i][2].ToString());
                    }
                    if (lbmenuitems.Items.Count > 0)
                    {
                        // orderid restores the last selection after a reload. It must be below the
                        // item count, because an out-of-range SelectedIndex throws and ends in the
                        // catch below.
                        if (orderid != 0)
                        {
                            this.lbmenuitems.SelectedIndex = orderid;
                        }
                        else
                        {
                            this.lbmenuitems.SelectedIndex = 0;
                        }
                        this.button35.Enabled = true;
                        this.button29.Enabled = true;
                        this.button34.Enabled = true; this.button36.Enabled = true;


                        this.txtMenuAbbriviation.Enabled = true;
                        this.txtFoodTitle.Enabled = true;
                        this.txtMenuSecondLanguage.Enabled = true;
                        this.txtQuickFind.Enabled = true;
                        this.nudFreeTopping.Enabled = true;
                        this.btnMenuForeColor.Enabled = true;
                        this.button22.Enabled = true;
                        this.button23.Enabled = true;
                        this.button67.Enabled = true; this.button68.Enabled = true;

                        button26.Enabled = true;
                        this.button34.BackColor = System.Drawing.Color.Transparent;
                        this.button35.BackColor = System.Drawing.Color.Transparent;
                        this.button36.BackColor = System.Drawing.Color.Transparent;
                        this.button29.BackColor = System.Drawing.Color.Transparent;
                        panel13.Visible = true;
                    }
                    else
                    {
                        // With no items, the editing controls are disabled and blanked, the editor
                        // tab returns to index 0 and panel13 is hidden, so no data from the
                        // previous type stays editable.
                        this.button35.Enabled = false;
                        this.tabControl2.SelectedIndex = 0;
                        this.button34.Enabled = false; this.button36.Enabled = false;


                        this.txtMenuAbbriviation.Enabled = false;
                        this.txtFoodTitle.Enabled = false;
                        this.txtMenuSecondLanguage.Enabled = false;
                        this.txtQuickFind.Enabled = false;

                        this.nudFreeTopping.Enabled = false;
                        this.btnMenuForeColor.Enabled = false;
                        this.button22.Enabled = false;
                        this.button23.Enabled = false;
                        this.button67.Enabled = false; this.button68.Enabled = false;
                        this.button26.Enabled = false;
                        panel13.Visible = false;



                        this.txtMenuAbbriviation.Text = "";
                        this.txtFoodTitle.Text = "";
                        this.txtMenuSecondLanguage.Text = "";
                        this.txtQuickFind.Text = "";
                        this.nudFreeTopping.Value = 0;
                        this.btnMenuForeColor.ForeColor = Color.Lavender;


                        // MistyRose marks disabled buttons, here and in
                        // listBox14_SelectedIndexChanged, and Transparent marks enabled ones.
                        this.button34.BackColor = System.Drawing.Color.MistyRose;
                        this.button35.BackColor = System.Drawing.Color.MistyRose;
                        this.button36.BackColor = System.Drawing.Color.MistyRose;
                        this.button40.BackColor = System.Drawing.Color.MistyRose;
                        this.button41.BackColor = System.Drawing.Color.MistyRose;
                        this.button24.BackColor = System.Drawing.Color.MistyRose;
                        this.button40.Enabled = false; this.button41.Enabled = false;
                        this.button24.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "tab3pizza3panel_load");
            }
        }
        #endregion

        #region tab 3 panel3

        #region modify panel 4 tab3
        /// <summary>
        /// Closes the settings form.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #endregion

        #region tab3 panel 4

        /// <summary>
        /// Sorts the type's items A–Z by reassigning their existing MENUORDER values: items are
        /// read in name order, their current order values are sorted, and the k-th smallest value
        /// goes to the k-th name. Example: B=1, A=2, C=3 read as A(2), B(1), C(3); the sorted
        /// values 1, 2, 3 give A=1, B=2, C=3.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageManager.ShowYesNoMessageBox("Are you sure you want to sort Items by A-Z Order ?") == true)
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        DataTable menuDT = new DataTable();
                        NpgsqlDataReader fbread = new NpgsqlCommand("SELECT a.MENUNUMBER, a.MENUORDER FROM TBLMENU AS a where a.TYPENUMBER= " + this.label35.Text.ToString() + " order by a.NAME", DatabaseManager.fbcon).ExecuteReader();
                        menuDT.Load(fbread);
                        fbread.Close();
                        this.listBox12.Items.Clear();
                        for (int j = 0; j < menuDT.Rows.Count; j++)
                        {
                            this.listBox12.Items.Add(menuDT.Rows[j][1].ToString());
                        }
                        System.Collections.ArrayList sortedListBoxItems = new System.Collections.ArrayList();
                        foreach (object item in this.listBox12.Items)
                        {
                            sortedListBoxItems.Add(item);
                        }
                        // Values that both parse as decimals compare numerically, so "9" comes
                        // before "10"; if either does not parse, the comparison falls back to
                        // string comparison.
                        sortedListBoxItems.Sort(Comparer<object>.Create((first, second) =>
                        {
                            decimal firstOrder, secondOrder;
                            if (decimal.TryParse(first.ToString(), out firstOrder) && decimal.TryParse(second.ToString(), out secondOrder))
                                return firstOrder.CompareTo(secondOrder);
                            return string.Compare(first.ToString(), second.ToString());
                        }));
                        this.listBox12.Items.Clear();
                        foreach (string sortedItem in sortedListBoxItems)
                        {
                            this.listBox12.Items.Add(sortedItem);
                        }
                        // Row j in name order receives the j-th sorted value, with one update per
                        // menu.
                        for (int j = 0; j < menuDT.Rows.Count; j++)
                        {

                            new NpgsqlCommand(" update TBLMENU set    MENUORDER=" + this.listBox12.Items[j].ToString() + " where  MENUNUMBER=" + menuDT.Rows[j][0].ToString(), DatabaseManager.fbcon).ExecuteNonQuery();
                        }
                        // The reload starts at the first item, since every item's position may
                        // have moved.
                        this.orderid = 0;
                        tab3pizza3panel_load(sender, e);

                    }

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
            
         
            

        }

        #endregion

        /// <summary>
        /// Keeps orderid equal to the lbmenuitems selection so reloads can restore it, sets button
        /// states from the selected position, and loads the selected item's definition and button
        /// style.
        /// </summary>
        private void listBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.orderid = this.lbmenuitems.SelectedIndex;
                // button40 is disabled on the last item and button41 on the first; button24, the
                // A–Z sort, is disabled when the list has at most one item, where sorting changes
                // nothing.
                if (this.lbmenuitems.SelectedIndex + 1 == this.lbmenuitems.Items.Count)
                {
                    this.button40.Enabled = false;

                    this.button40.BackColor = System.Drawing.Color.MistyRose;
                }
                else
                {
                    this.button40.Enabled = true;

                    this.button40.BackColor = System.Drawing.Color.Transparent; ;
                }
                if (this.lbmenuitems.SelectedIndex == 0)
                {
                    this.button41.Enabled = false;

                    this.button41.BackColor = System.Drawing.Color.MistyRose;
                }
                else
                {
                    this.button41.Enabled = true;

                    this.button41.BackColor = System.Drawing.Color.Transparent;
                }
                if (this.lbmenuitems.Items.Count <= 1)
                {
                    this.button24.Enabled = false;
                    this.button24.BackColor = System.Drawing.Color.MistyRose;
                }
                else
                {
                    this.button24.Enabled = true;
                    this.button24.BackColor = System.Drawing.Color.Transparent;
                }
                // Definition and style load only with a real selection; SelectedIndex is -1 when
                // nothing is selected.
                if (this.lbmenuitems.SelectedIndex >= 0)
                {


                    FoodDefintab_load(sender, e);
                    // indexnumber stays 0, so the editors show the first entry of Menubuttonstyle
                    // as read after FoodDefintab_load has run; with an empty list they keep their
                    // previous values.
                    int indexnumber = 0;
                    if (Menubuttonstyle.Count > 0)
                    {
                        btnMenuForeColor.ForeColor = Menubuttonstyle[indexnumber].ForeColor;
                        nudMenuButtonWidth.Value = Menubuttonstyle[indexnumber].ButtonWidth;
                        nudMenuButtonHeight.Value = Menubuttonstyle[indexnumber].ButtonHeight;
                        nudMenuButtonCorner.Value = Menubuttonstyle[indexnumber].ButtonCorner;
                        nudButtonTextSize.Value = Menubuttonstyle[indexnumber].ButtonFont;
                        btnMenuButtonColor1.BackColor = Menubuttonstyle[indexnumber].Color1;
                        btnMenuButtonColor2.BackColor = Menubuttonstyle[indexnumber].Color2;
                        btnMenuButtonColor3.BackColor = Menubuttonstyle[indexnumber].Color3;
                        // PreviewMenuButton runs only after every style value above has been
                        // copied into the editors.
                        PreviewMenuButton();
                    }
                }



            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Menu listbox selected index changed");
            }

        }
    }
}
