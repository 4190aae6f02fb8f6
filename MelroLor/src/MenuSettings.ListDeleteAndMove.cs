/*
 * Deletes, reorders and lists entries for one of seven menu tables on the settings form. The table
 * is chosen by label3.Text, "0" to "6": TBLMAINMENUS, TBLMENUTYPE, TBLSIZE, TBLMODEL, TBLSTYLE,
 * TBLTOPPING and TBLTOPPINGCAT. A loader such as button8_Click fills several list boxes index by
 * index, so row i in each describes the same record: lbItemList shows the name, listBox2 the order
 * value and listBox4 the record number. The delete and move handlers read the current selection
 * through that shared index, write to the database and then call the loader for the active table.
 * tab1orderid carries the index to select again after a move.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.Offers;
using MelroLor.SharedObjects;
using Npgsql;
using Stimulsoft.Report.Dictionary;


namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        /// <summary>
        /// Permanently deletes the record selected in lbItemList from the table for the current
        /// label3 mode, then reloads that list and every other view that shows data tied to it. The
        /// record number comes from listBox4 at the same index as the selection, which relies on
        /// the loader having filled both lists in step.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            // Deleting a main menu (mode "0") is blocked unless Settings.MultiMenuAllowed is set;
            // the user is told and nothing is touched.
            if (!Settings.MultiMenuAllowed && label3.Text == "0")
            {
                MessageManager.ShowMessageBox("Please contact Bluefield Systems to get Multimenu License !");
                return;
            }

            // Nothing runs unless the user presses OK. Cancel leaves the database and the lists as
            // they are.
            if (MessageBox.Show(Owner, "This is a Permanent Delete, are you sure you want to delete this record ? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                try {
                    string sql;
                    string sql1;
                    string sql2;

                    sql = "";
                    sql1 = "";
                    sql2 = "";

                    // If nothing is selected, SelectedIndex is -1 and the indexer throws; the
                    // catch below logs the exception and nothing is deleted.
                    long itemnumber = Convert.ToInt64(listBox4.Items[lbItemList.SelectedIndex]);

                    if (label3.Text == "0")
                    {
                        // Everything after "--" is an SQL line comment, so PostgreSQL ignores the
                        // "LIMIT 1" text and the statement deletes every row whose number matches.
                        sql = " DELETE FROM TBLMAINMENUS AS a where a.MMNUMBER=@number -- LIMIT 1";
                    }
                    else if (label3.Text == "1")
                    {
                        sql = " DELETE FROM TBLMENUTYPE AS a where a.TYPENUMBER=@number -- LIMIT 1";
                    }
                    else if (label3.Text == "2")
                    {
                        // A size also has rows in TBLTOPPINGPRICE and TBLPRICE keyed by
                        // SIZENUMBER, so mode "2" builds two more deletes that are run after the
                        // size row itself.
                        sql = " DELETE FROM TBLSIZE AS a where a.SIZENUMBER=@number -- LIMIT 1";
                        sql1 = " DELETE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=@number";
                        sql2 = " DELETE FROM TBLPRICE AS a where a.SIZENUMBER=@number";

                    }
                    else if (label3.Text == "3")
                    {
                        // A model has price rows keyed by MODELNUMBER in TBLPRICE, so mode "3"
                        // builds one extra delete for them.
                        sql = " DELETE FROM TBLMODEL AS a where a.MODELNUMBER=@number -- LIMIT 1";
                        sql1 = " DELETE FROM TBLPRICE AS a where a.MODELNUMBER=@number";
                    }
                    else if (label3.Text == "4")
                    {
                        sql = " DELETE FROM TBLSTYLE AS a where a.STYLENUMBER=@number -- LIMIT 1";
                    }
                    else if (label3.Text == "5")
                    {
                        sql = " DELETE FROM TBLTOPPING AS a where a.TOPPINGNUMBER=@number -- LIMIT 1";
                    }
                    else if (label3.Text == "6")
                    {
                        sql = " DELETE FROM TBLTOPPINGCAT AS a where a.TOPPINGCATNUMBER=@number -- LIMIT 1";
                    }


                    // All statements use the shared DatabaseManager.fbcon connection and the same
                    // @number value. The main delete runs first, then any dependent deletes, each
                    // as its own command.
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        var cmd1 = new NpgsqlCommand(sql, DatabaseManager.fbcon);
                        cmd1.Parameters.AddWithValue("@number", itemnumber);
                        cmd1.ExecuteNonQuery();
                        // Only modes "2" and "3" fill sql1 and sql2, so these are the only modes
                        // that run the extra commands.
                        if (label3.Text == "2")
                        {
                            var cmd2 = new NpgsqlCommand(sql1, DatabaseManager.fbcon);
                            cmd2.Parameters.AddWithValue("@number", itemnumber);
                            cmd2.ExecuteNonQuery();
                            var cmd3 = new NpgsqlCommand(sql2, DatabaseManager.fbcon);
                            cmd3.Parameters.AddWithValue("@number", itemnumber);
                            cmd3.ExecuteNonQuery();
                        }
                        else if (label3.Text == "3")
                        {
                            var cmd2 = new NpgsqlCommand(sql1, DatabaseManager.fbcon);
                            cmd2.Parameters.AddWithValue("@number", itemnumber);
                            cmd2.ExecuteNonQuery();
                        }
                    }

                    // The selection is moved to the first entry before the list is rebuilt, so it
                    // no longer points at the deleted row.
                    lbItemList.SelectedIndex = 0;
                    // Each mode reloads its own list through its load handler. It also reloads the
                    // other views that show the deleted kind of record, for example the dressing
                    // category and special offer assignments after a main menu is deleted.
                    if (label3.Text == "0")
                    {
                        button8_Click(sender, e);
                        dressingcategoryassigning(sender, e);
                        specialofferassigning();
                    }
                    else if (label3.Text == "1")
                    {
                        button58_Click(sender, e);
                    }
                    else if (label3.Text == "2")
                    {
                        // Deleting a size or a model changes the price grids, so the three topping
                        // price tabs are loaded again along with the list.
                        button10_Click(sender, e);
                        tabtoppingprice_load(sender, e);
                        tabToppingPrice_4_load(sender, e);
                        tabToppingPrice_2_load(sender, e);
                    }
                    else if (label3.Text == "3")
                    {
                        button11_Click(sender, e);
                        tabtoppingprice_load(sender, e);
                        tabToppingPrice_4_load(sender, e);
                        tabToppingPrice_2_load(sender, e);
                    }
                    else if (label3.Text == "4")
                    {
                        button12_Click(sender, e);
                        tabSpecialInstructionPrice_2_load(sender, e);
                    }

                    else if (label3.Text == "5")
                    {
                        button13_Click(sender, e);
                        dressingcategoryassigning(sender, e);
                        tabToppingPrice_4_load(sender, e);
                        tabToppingPrice_2_load(sender, e);
                    }
                    else if (label3.Text == "6")
                    {
                        button14_Click(sender, e);
                        dressingcategoryassigning(sender, e);
                    }

                    // The pizza tab is reloaded after a delete in every mode, and the confirmation
                    // message follows.
                    tab3pizza_load(sender, e);

                    MessageBox.Show(" Details Updated");
                }
                catch (Exception x)
                {
                    // Any failure, including a bad index or a database error, is written to the
                    // error log under this handler's name. No message is shown to the user, and
                    // later statements in the sequence are not run.
                    ErrorManager.WriteToErrorLog(x.Message, x.StackTrace, "button2_Click");
                }
        }


        /// <summary>
        /// Moves the selected entry up one place by swapping its order value with the entry just
        /// above it. Both rows are updated in the current label3 table, and the list is reloaded
        /// with the moved entry still selected.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            // The previous row is read by index, so an entry other than the first must be
            // selected. At index 0 the lookup at -1 throws before the try block is entered.
            int orderindex = lbItemList.SelectedIndex;
            int neworderindex = lbItemList.SelectedIndex - 1;

            // The order values are taken from listBox2, which the loader fills index by index with
            // the order column, so index i here matches lbItemList index i.
            string ordervalue_selected = listBox2.Items[orderindex].ToString();
            string ordervalue1_previous = listBox2.Items[neworderindex].ToString();

            try {
                string sql;
                string sql1;
                sql = "";
                sql1 = "";


                if (label3.Text == "0")
                {
                    // The update text is built only while button1 is enabled. The chained
                    // assignment gives sql and sql1 the same prefix, so both end up as the same
                    // parameterised statement and differ only in the values bound later.
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLMAINMENUS set ";
                        sql = sql + "   MMORDER=@order"; 
                        sql = sql + " where  MMNUMBER=@number";
                        
                        sql1 = sql1 + "   MMORDER=@order";
						sql1 = sql1 + " where  MMNUMBER=@number";} }
                else if (label3.Text == "1")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLMENUTYPE set ";
						sql = sql + "   TYPEORDER=@order"; 
                        sql = sql + " where  TYPENUMBER=@number";
                        
                        sql1 = sql1 + "   TYPEORDER=@order";
                        sql1 = sql1 + " where  TYPENUMBER=@number";
                    }
                }
                
                else if (label3.Text == "2")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLSIZE set ";
                        sql = sql + "   SIZEORDER=@order"; 
                        sql = sql + " where  SIZENUMBER=@number";
                        
                        sql1 = sql1 + "   SIZEORDER=@order";
						sql1 = sql1 + " where  SIZENUMBER=@number";
                    }
                }
                else if (label3.Text == "3")
                {
                    if (button1.Enabled == true)
                    {
				 
                        sql1 = sql = " update TBLMODEL set ";
                        sql = sql + "   MODELORDER=@order"; 
                        sql = sql + " where  MODELNUMBER=@number";  
                        
                        sql1 = sql1 + "   MODELORDER=@order";
						sql1 = sql1 + " where  MODELNUMBER=@number";
                    }
                }
                else if (label3.Text == "4")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLSTYLE set ";
                        sql = sql + "   STYLEORDER=@order"; 
                        sql = sql + " where  STYLENUMBER=@number";
                        
                        sql1 = sql1 + "   STYLEORDER=@order";
                        sql1 = sql1 + " where  STYLENUMBER=@number";
                    }
                }
                else if (label3.Text == "5")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLTOPPING set ";
                        sql = sql + "   TOPPINGORDER=@order"; 
                        sql = sql + " where  TOPPINGNUMBER=@number";
                        
                        sql1 = sql1 + "   TOPPINGORDER=@order";
                        sql1 = sql1 + " where  TOPPINGNUMBER=@number";
                    }
                }
                else if (label3.Text == "6")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLTOPPINGCAT set ";
                        sql = sql + "   TOPPINGCATORDER=@order"; 
                        sql = sql + " where  TOPPINGCATNUMBER=@number";
                        
                        sql1 = sql1 + "   TOPPINGCATORDER=@order";
                        sql1 = sql1 + " where  TOPPINGCATNUMBER=@number";
                    }
                }

                // The two updates swap the order values. For example, if the selected entry is at
                // index 3 with order 40 and the entry at index 2 has order 30, the first command
                // sets the row numbered listBox4[3] to 30 and the second sets listBox4[2] to 40.
                // If both order values are equal, the order does not change.
                if (DatabaseManager.ConnectToDataBase())
                {
                    var cmd1 = new NpgsqlCommand(sql, DatabaseManager.fbcon);
                    cmd1.Parameters.AddWithValue("@order", Convert.ToInt64(ordervalue1_previous));
                    cmd1.Parameters.AddWithValue("@number", Convert.ToInt64(listBox4.Items[orderindex]));
                    cmd1.ExecuteNonQuery();
                    var cmd2 = new NpgsqlCommand(sql1, DatabaseManager.fbcon);
                    cmd2.Parameters.AddWithValue("@order", Convert.ToInt64(ordervalue_selected));
                    cmd2.Parameters.AddWithValue("@number", Convert.ToInt64(listBox4.Items[neworderindex]));
                    cmd2.ExecuteNonQuery();
                }
                
                // The moved entry now sits one place higher, so its new index is stored for the
                // loader to select after the reload.
                tab1orderid = neworderindex;
                // The list for the current mode is rebuilt from the database, which picks up the
                // new order, because button8_Click sorts by MMORDER.
                if (label3.Text == "0")
                {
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
            catch (Exception x)
            {
                // Conversion or database failures are logged under this handler's name. If the
                // first update succeeded and the second failed, the second row keeps its old order
                // value.
                ErrorManager.WriteToErrorLog(x.Message, x.StackTrace, "button15_Click");
            }
        }



        /// <summary>
        /// Moves the selected entry down one place, mirroring button15_Click, by swapping order
        /// values with the entry just below. The list is then reloaded with the moved entry
        /// selected.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            int orderindex = lbItemList.SelectedIndex;
            // The next row is read by index, so the selected entry must not be the last one in the
            // list, or the lookup at Count throws before the try block.
            int neworderindex = lbItemList.SelectedIndex + 1;

            string ordervalue_selected = listBox2.Items[orderindex].ToString();

            string ordervalue1_previous = listBox2.Items[neworderindex].ToString();

            try {
                string sql;
                string sql1;
                sql = "";
                sql1= "";

                if (label3.Text == "0")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLMAINMENUS set ";
                        sql = sql + "   MMORDER=@order"; 
                        sql = sql + " where  MMNUMBER=@number";
                        
                        sql1 = sql1 + "   MMORDER=@order";
                        sql1 = sql1 + " where  MMNUMBER=@number";
                    }
                }
                else if (label3.Text == "1")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLMENUTYPE set ";
                        sql = sql + "   TYPEORDER=@order"; 
                        sql = sql + " where  TYPENUMBER=@number";
                        
                        sql1 = sql1 + "   TYPEORDER=@order";
                        sql1 = sql1 + " where  TYPENUMBER=@number";
                    }
                }
                
                else if (label3.Text == "2")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLSIZE set ";
                        sql = sql + "   SIZEORDER=@order"; 
                        sql = sql + " where  SIZENUMBER=@number";
                        
                        sql1 = sql1 + "   SIZEORDER=@order";
                        sql1 = sql1 + " where  SIZENUMBER=@number";
                    }
                }
                else if (label3.Text == "3")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLMODEL set ";
                        sql = sql + "   MODELORDER=@order"; 
                        sql = sql + " where  MODELNUMBER=@number";
                        
                        sql1 = sql1 + "   MODELORDER=@order";
                        sql1 = sql1 + " where  MODELNUMBER=@number";
                    }
                }
                else if (label3.Text == "4")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLSTYLE set ";
                        sql = sql + "   STYLEORDER=@order"; 
                        sql = sql + " where  STYLENUMBER=@number";
                        
                        sql1 = sql1 + "   STYLEORDER=@order";
                        sql1 = sql1 + " where  STYLENUMBER=@number";
                    }
                }
                else if (label3.Text == "5")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLTOPPING set ";
                        sql = sql + "   TOPPINGORDER=@order"; 
                        sql = sql + " where  TOPPINGNUMBER=@number";
                        
                        sql1 = sql1 + "   TOPPINGORDER=@order";
                        sql1 = sql1 + " where  TOPPINGNUMBER=@number";
                    }
                }
                else if (label3.Text == "6")
                {
                    if (button1.Enabled == true)
                    {
                        sql1 = sql = " update TBLTOPPINGCAT set ";
                        sql = sql + "   TOPPINGCATORDER=@order"; 
                        sql = sql + " where  TOPPINGCATNUMBER=@number";
                        
                        sql1 = sql1 + "   TOPPINGCATORDER=@order";
                        sql1 = sql1 + " where  TOPPINGCATNUMBER=@number";
                    }
                }
                
                // For example, if the selected entry is at index 2 with order 30 and the next
                // entry at index 3 has order 40, the row numbered listBox4[2] gets 40 and
                // listBox4[3] gets 30.
                if (DatabaseManager.ConnectToDataBase())
                {
                    var cmd1 = new NpgsqlCommand(sql, DatabaseManager.fbcon);
                    cmd1.Parameters.AddWithValue("@order", Convert.ToInt64(ordervalue1_previous));
                    cmd1.Parameters.AddWithValue("@number", Convert.ToInt64(listBox4.Items[orderindex]));
                    cmd1.ExecuteNonQuery();
                    var cmd2 = new NpgsqlCommand(sql1, DatabaseManager.fbcon);
                    cmd2.Parameters.AddWithValue("@order", Convert.ToInt64(ordervalue_selected));
                    cmd2.Parameters.AddWithValue("@number", Convert.ToInt64(listBox4.Items[neworderindex]));
                    cmd2.ExecuteNonQuery();
                }
                
                // The moved entry is now one place lower, and the loader selects it again from
                // this index.
                tab1orderid = neworderindex;
                if (label3.Text == "0")
                {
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
            catch (Exception x)
            {
                ErrorManager.WriteToErrorLog(x.Message, x.StackTrace, "button16_Click");
            }

        }

       /// <summary>
       /// Marks one of the seven category buttons as the current one. It also records a matching
       /// keyword in SelectedCatButton for other code to test.
       /// </summary>
       void HihglightSelectedButton(int index)
        {
            try
            {
                // All buttons go back to Lavender and the keyword is cleared first, so at most one
                // button is highlighted. An index outside 1 to 7 leaves none highlighted and no
                // keyword set.
                SelectedCatButton = "";
                btnMultiMenu.BackColor = Color.Lavender;
                btnCategory.BackColor = Color.Lavender;
                btnSize.BackColor = Color.Lavender;
                btnModel.BackColor = Color.Lavender;
                btnSpecialInstructions.BackColor = Color.Lavender;
                btnDressing.BackColor = Color.Lavender;
                btnDressingCategory.BackColor = Color.Lavender;

                // The cases run from 1 (multi menu) to 7 (dressing category), and each paints its
                // button Orange and sets its keyword.
                switch (index)
                {
                    // Only the multi menu case also shows the menu options panel.
                    case 1:
                        btnMultiMenu.BackColor = Color.Orange;
                        pnlmenuoptions.Visible = true;
                        SelectedCatButton = "MENU";
                        break;
                    case 2:
                        btnCategory.BackColor = Color.Orange;
                        SelectedCatButton = "CATEGORY";
                        break;
                    case 3:
                        btnSize.BackColor = Color.Orange;
                        SelectedCatButton = "SIZE";
                        break;
                    case 4:
                        btnModel.BackColor = Color.Orange;
                        SelectedCatButton = "MODEL";
                        break;
                    case 5:
                        btnSpecialInstructions.BackColor = Color.Orange;
                        SelectedCatButton = "SP";
                        break;
                    case 6:
                        btnDressing.BackColor = Color.Orange;
                        SelectedCatButton = "DRESSING";
                        break;
                    case 7:
                        btnDressingCategory.BackColor = Color.Orange;
                        SelectedCatButton = "DRESSING_CAT";
                        break;
                }
            }
            catch (Exception x)
            {
                ErrorManager.WriteToErrorLog(x.Message, x.StackTrace, "HihglightSelectedButton");
            }
        }

        /// <summary>
        /// Loads every row of TBLMAINMENUS, ordered by MMORDER, into the parallel list boxes and
        /// the buttonstyle and menuordertype collections. It then switches the form into main menu
        /// mode ("0") and enables or disables the edit controls depending on whether any rows
        /// exist.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            HihglightSelectedButton(1);

            // Every parallel list and both collections are cleared together so that their indexes
            // stay aligned with the rows added below.
            lbItemList.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            listBox5.Items.Clear();
            lbCategoryList.Items.Clear();
            listBox21.Items.Clear();
            listBox22.Items.Clear();
            buttonstyle.Clear();
            menuordertype.Clear();
            try
            {
                DataTable dt = new DataTable();
                // If the connection cannot be made, dt stays empty. The loop then adds nothing,
                // and the empty-list branch below disables editing.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader dr = new NpgsqlCommand("SELECT a.MMNUMBER, a.MMNAME, a.MMACTIVE, a.MMORDER, a.MMCOLOUR, a.MMSECONDLANG, a.MMHIDE, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE, a.DEFAULT_ORDER_TYPE, a.INC_DELIVERY, a.INC_COLLECTION, a.INC_TAKEAWAY, a.INC_EATIN FROM TBLMAINMENUS a order by a.MMORDER", DatabaseManager.fbcon).ExecuteReader();

                    dt.Load(dr);
                    dr.Close();
                }

                // Columns are taken by position in the SELECT list: 1 is the name, 3 the order, 2
                // the active flag, 0 the number, 4 the colour, 5 the second-language name and 6
                // the hide flag. The SELECT and these indexes must change together.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lbItemList.Items.Add(dt.Rows[i][1].ToString());
                    listBox2.Items.Add(dt.Rows[i][3].ToString());
                    listBox3.Items.Add(dt.Rows[i][2].ToString());
                    listBox4.Items.Add(dt.Rows[i][0].ToString());
                    lbCategoryList.Items.Add(dt.Rows[i][4].ToString());
                    listBox21.Items.Add(dt.Rows[i][5].ToString());
                    listBox22.Items.Add(dt.Rows[i][6].ToString());
                    ButtonStyle buttonstyle1;
                    buttonstyle1 = new ButtonStyle();
                    // Null size columns fall back to fixed defaults: width 120, height 45, corner
                    // 5 and font size 12.
                    buttonstyle1.ButtonWidth = System.DBNull.Value.Equals(dt.Rows[i]["BUTTONWIDTH"]) ? 120 : Convert.ToInt32(dt.Rows[i]["BUTTONWIDTH"]);
                    buttonstyle1.ButtonHeight = System.DBNull.Value.Equals(dt.Rows[i]["BUTTONHEIGHT"]) ? 45 : Convert.ToInt32(dt.Rows[i]["BUTTONHEIGHT"]);
                    buttonstyle1.ButtonCorner = System.DBNull.Value.Equals(dt.Rows[i]["BUTTONCORNER"]) ? 5 : Convert.ToInt32(dt.Rows[i]["BUTTONCORNER"]);
                    buttonstyle1.ButtonFont = System.DBNull.Value.Equals(dt.Rows[i]["BUTTONFONTSIZE"]) ? 12 : Convert.ToInt32(dt.Rows[i]["BUTTONFONTSIZE"]);
                    // Colours stored as text are parsed with ColorTranslator.FromHtml. Null
                    // colours fall back to White, BurlyWood and Maroon.
                    buttonstyle1.Color1 = System.DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR1"]) ? Color.White : ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR1"].ToString());
                    buttonstyle1.Color2 = System.DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR2"]) ? Color.BurlyWood : ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR2"].ToString());
                    buttonstyle1.Color3 = System.DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR3"]) ? Color.Maroon : ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR3"].ToString());
                    
                    buttonstyle.Add(buttonstyle1);

                    MenuOrderType menuordertype1;
                    menuordertype1 = new MenuOrderType();
                    // A null default order type becomes "DELIVERY", and each null include flag
                    // becomes 0. One MenuOrderType is added per row, so its index matches
                    // lbItemList.
                    menuordertype1.default_order_type = System.DBNull.Value.Equals(dt.Rows[i]["DEFAULT_ORDER_TYPE"]) ? "DELIVERY" : Convert.ToString(dt.Rows[i]["DEFAULT_ORDER_TYPE"]);
                    menuordertype1.Inc_delivery = System.DBNull.Value.Equals(dt.Rows[i]["INC_DELIVERY"]) ? Convert.ToInt16(0) : Convert.ToInt16(dt.Rows[i]["INC_DELIVERY"]);
                    menuordertype1.inc_Collection = System.DBNull.Value.Equals(dt.Rows[i]["INC_COLLECTION"]) ? Convert.ToInt16(0) : Convert.ToInt16(dt.Rows[i]["INC_COLLECTION"]);
                    menuordertype1.inc_Takeaway = System.DBNull.Value.Equals(dt.Rows[i]["INC_TAKEAWAY"]) ? Convert.ToInt16(0) : Convert.ToInt16(dt.Rows[i]["INC_TAKEAWAY"]);
                    menuordertype1.inc_eatin = System.DBNull.Value.Equals(dt.Rows[i]["INC_EATIN"]) ? Convert.ToInt16(0) : Convert.ToInt16(dt.Rows[i]["INC_EATIN"]);

                    menuordertype.Add(menuordertype1);
                }


                // Controls used only by other categories are hidden, and the main menu options
                // panel is shown.
                label2.Visible = false;
                txtDesc.Visible = false;
                button18.Visible = false;
                button1.Enabled = true;
                button2.Enabled = true;
                lbItemList.Enabled = true;
                btnActive.Visible = true;
                btnActive.Text = "Active";
                chkHide.Text = "Hide";
                chkHide.Visible = true;
                checkBox1.Visible = false;
                pnlcatsettings.Visible = false;
                pnlCatDesc.Visible = false;
                pnlmenuoptions.Visible = true;
                label82.Visible = false;
                button82.Visible = false;
                textBox82.Visible = false;


                button1.BackColor = Color.Transparent;
                button2.BackColor = Color.Transparent;



                // On a switch from another mode, the mode becomes "0" and the saved index is
                // reset. This stops an index from another table's list being applied here.
                if (label3.Text != "0")
                {
                    label3.Text = "0";
                    tab1orderid = 0;
                    if (lbItemList.Items.Count > 0 )
                    {
                        lbItemList.SelectedIndex = 0;
                    }
                }

                if (lbItemList.Items.Count > 0)
                {

                    // A nonzero tab1orderid, set by the move handlers, selects the entry that was
                    // just moved. Otherwise the first entry is selected.
                    if (tab1orderid != 0)
                    {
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
                    chkHide.Enabled = true;
                    btnSave.Enabled = true;
                    button61.Enabled = true;

                    btnSave.BackColor = Color.Transparent;
                    button3.Enabled = true;
                    button3.BackColor = Color.Transparent;
                    btnSort.Enabled = true;
                    btnSort.BackColor = Color.Transparent;
                }
                else
                {
                    // With no main menus, the sort, move and edit controls are disabled and shaded
                    // MistyRose, and the text fields are cleared so no earlier record's values
                    // remain on screen.
                    btnSort.Enabled = false;
                    btnSort.BackColor = Color.MistyRose;
                    button3.Enabled = false;
                    button3.BackColor = Color.MistyRose;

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
                    chkHide.Enabled = false;
                    btnSave.Enabled = false;
                    button61.Enabled = false;



                    button1.BackColor = Color.MistyRose;
                    button2.BackColor = Color.MistyRose;
                    btnUp.BackColor = Color.MistyRose;
                    btnDown.BackColor = Color.MistyRose;
                    btnSort.BackColor = Color.MistyRose;
                }

            }
            catch (Exception x)
            {
                ErrorManager.WriteToErrorLog(x.Message, x.StackTrace, "button8_Click");
            }

        }
    }
}
