/*
 * Edits two ordered lists kept in the database: report sections (REPORT_SECTIONS) and contacts
 * (CONTACTS). Each list is shown as several list boxes whose items line up by index, one box per
 * column. Selecting a row copies it into text boxes and sets which move, save and delete buttons
 * are enabled. The move buttons swap the order values of two neighbouring rows. The save button
 * updates the selected row, or inserts a new one when the "new" button has been disabled. Every
 * change reloads the list, and tab2orderid and OPCONTACTtab1orderid carry the selected index
 * across that reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using Microsoft.Win32;

namespace MelroLor.Forms
{
    public partial class DatabaseSettings : Form
    {
        /// <summary>
        /// Runs when the report-section selection changes. It remembers the index, enables the
        /// move-up and move-down buttons only where a neighbour exists, copies the section name
        /// into textBox2, and enables saving only when the list has rows.
        /// </summary>
        private void listBox4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The guard keeps tab2orderid unchanged when this runs on an empty list, where
            // SelectedIndex is -1.
            if (0 < this.lbReportSections.Items.Count)
            {
                this.tab2orderid = this.lbReportSections.SelectedIndex;
            }

            // Disables move-down (button9) on the last row. With 5 items and index 4, 4 + 1 == 5.
            // An empty list also matches, because -1 + 1 == 0.
            if (this.lbReportSections.SelectedIndex + 1 == this.lbReportSections.Items.Count)
            {
                this.button9.Enabled = false;
                this.button9.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                this.button9.Enabled = true;
                this.button9.BackColor = System.Drawing.Color.Transparent;
            }


            // Disables move-up (button10) on the first row, since index 0 has no row above it to
            // swap with.
            if (this.lbReportSections.SelectedIndex == 0)
            {
                this.button10.Enabled = false;
                this.button10.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                this.button10.Enabled = true;
                this.button10.BackColor = System.Drawing.Color.Transparent;
            }
            // Only a real selection is copied; SelectedItem is null at index -1.
            if (!(this.lbReportSections.SelectedIndex < 0))
            {
                this.textBox2.Text = this.lbReportSections.SelectedItem.ToString();
            }
            // With no sections there is nothing to save or move down, so button17 and button9 are
            // both disabled.
            if (this.lbReportSections.Items.Count == 0)
            {
                this.button17.Enabled = false;
                this.button17.BackColor = System.Drawing.Color.MistyRose;
                this.button9.Enabled = false;
                this.button9.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                this.button17.Enabled = true;
                this.button17.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Opens the modal Keyboard dialog seeded with the current section name, then writes its
        /// value back into textBox2 and disposes the dialog.
        /// </summary>
        private void button8_Click(object sender, System.EventArgs e)
        {
            Keyboard k = new Keyboard(this.textBox2.Text);
            k.ShowDialog();
            this.textBox2.Text = System.Convert.ToString(k.value);
            k.Dispose();
        }

        /// <summary>
        /// Moves the selected section up by swapping its SECTION_ORDER with the row above, then
        /// stores the new index and calls Option6_load.
        /// </summary>
        private void button10_Click(object sender, System.EventArgs e)
        {
            // The handler disables button10 at index 0, so ii = i - 1 is expected to be a valid
            // index here.
            int i = this.lbReportSections.SelectedIndex;
            int ii = this.lbReportSections.SelectedIndex - 1;

            // listBox5 holds each row's SECTION_ORDER value and listBox6 its SECTION_ID, both at
            // the same index as lbReportSections.
            string id = this.listBox5.Items[i].ToString();
            string id2 = this.listBox5.Items[ii].ToString();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string ins = "";
                    string ins2 = "";
                    // Example: selected index 2 has order "30" and index 1 has order "20". The row
                    // at index 2 gets 20 and the row at index 1 gets 30, so the two rows trade
                    // places when sorted by order.
                    if (this.button12.Enabled == true)
                    {
                        ins = " update REPORT_SECTIONS set ";
                        ins = ins + "   SECTION_ORDER=" + id2;
                        ins = ins + " where  SECTION_ID=" + this.listBox6.Items[i].ToString();

                        ins2 = " update REPORT_SECTIONS set ";
                        ins2 = ins2 + "   SECTION_ORDER=" + id;
                        ins2 = ins2 + " where  SECTION_ID=" + this.listBox6.Items[ii].ToString();
                    }
					// The two updates run as separate commands. If the second one throws, the
					// first stays applied and the exception is only logged.
					new Npgsql.NpgsqlCommand(ins, DatabaseManager.fbcon).ExecuteNonQuery();
					new Npgsql.NpgsqlCommand(ins2, DatabaseManager.fbcon).ExecuteNonQuery();
					// The moved row now sits at ii, so that index is stored for the reload.
					this.tab2orderid = ii;
                    this.Option6_load(sender, e);
                }
            }
            catch (Exception ee)
            {
                ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
            }
        }

        /// <summary>
        /// Mirror of button10_Click that moves the selected section down. Here ii = i + 1, which
        /// the handler keeps valid by disabling button9 on the last row.
        /// </summary>
        private void button9_Click(object sender, System.EventArgs e)
        {
            int i = this.lbReportSections.SelectedIndex;
            int ii = this.lbReportSections.SelectedIndex + 1;

            string id = this.listBox5.Items[i].ToString();
            string id2 = this.listBox5.Items[ii].ToString();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string ins = "";
                    string ins2 = "";
                    if (this.button12.Enabled == true)
                    {
                        ins = " update REPORT_SECTIONS set ";
                        ins = ins + "   SECTION_ORDER=" + id2;
                        ins = ins + " where  SECTION_ID=" + this.listBox6.Items[i].ToString();

                        ins2 = " update REPORT_SECTIONS set ";
                        ins2 = ins2 + "   SECTION_ORDER=" + id;
                        ins2 = ins2 + " where  SECTION_ID=" + this.listBox6.Items[ii].ToString();
                    }
					// Same swap as in move-up: each row takes the other's SECTION_ORDER, and the
					// stored index follows the row to its new position ii.
					new Npgsql.NpgsqlCommand(ins, DatabaseManager.fbcon).ExecuteNonQuery();
					new Npgsql.NpgsqlCommand(ins2, DatabaseManager.fbcon).ExecuteNonQuery();
					this.tab2orderid = ii;
                    this.Option6_load(sender, e);
                }
            }
            catch (Exception ee)
            {
                ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
            }
        }

        /// <summary>
        /// Enters new-section mode. It clears the name box and disables the list, the move buttons,
        /// delete and button12 itself. While button12 is disabled, button17 inserts instead of
        /// updating.
        /// </summary>
        private void button12_Click(object sender, System.EventArgs e)
        {
            // On an empty list the name box and the save and reload buttons may have been
            // disabled, so they are re-enabled here before typing.
            if (this.lbReportSections.Items.Count == 0)
            {
                this.textBox2.Enabled = true;
                this.button17.Enabled = true;
                this.button17.BackColor = System.Drawing.Color.Transparent;
                this.button13.Enabled = true;
                this.button13.BackColor = System.Drawing.Color.Transparent;
            }
            this.textBox2.Text = "";
            this.button12.Enabled = false;
            this.button14.Enabled = false;
            this.lbReportSections.Enabled = false;
            this.button10.Enabled = false;
            this.button9.Enabled = false;
            this.button12.BackColor = System.Drawing.Color.MistyRose;
            this.button14.BackColor = System.Drawing.Color.MistyRose;
            this.button10.BackColor = System.Drawing.Color.MistyRose;
            this.button9.BackColor = System.Drawing.Color.MistyRose;
            this.button8.Enabled = true;
        }

        /// <summary>
        /// Saves the name in textBox2. The state of button12 chooses the statement: an UPDATE of
        /// the selected SECTION_ID when it is enabled, or an INSERT while new-section mode has
        /// disabled it.
        /// </summary>
        private void button17_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string ins = "";
                    if (this.button12.Enabled == true)
                    {
                        ins = " update REPORT_SECTIONS set ";
                        ins = ins + "   SECTION_DESC=@desc";
                        ins = ins + " where  SECTION_ID=" + this.listBox6.Items[this.lbReportSections.SelectedIndex].ToString();
                    }
                    else
                    {
                        // An inserted row gets only SECTION_DESC; its id and order come from the
                        // database side.
                        ins = "INSERT INTO REPORT_SECTIONS (SECTION_DESC) VALUES ( ";
                        ins = ins + " @desc";
                        ins = ins + " )";
                    }
                    
                    Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(ins, DatabaseManager.fbcon);
                    // The description is sent as the @desc parameter, so any text in textBox2 is
                    // passed as a value.
                    cmd.Parameters.AddWithValue("@desc", this.textBox2.Text);
                    cmd.ExecuteNonQuery();
                    // Reselects the remembered row before the reload; this is skipped on an empty
                    // list, where any index would throw.
                    if (0 < this.lbReportSections.Items.Count)
                    {
                        this.lbReportSections.SelectedIndex = this.tab2orderid;
                    }
                    // In insert mode the stored index becomes the old row count. Example: with 4
                    // rows it becomes 4, which is one past the last old row.
                    if (this.button12.Enabled == false)
                    {
                        this.tab2orderid = this.lbReportSections.Items.Count;
                    }
                    this.Option6_load(sender, e);
                }
            }
            catch (Exception ee)
            {
                ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the selected section by its SECTION_ID, resets the
        /// selection and calls Option6_load.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this.Owner, "This is a Permanent Delete, are you sure you want to delete this record ? ", "Confirmation", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // Everything after "--" is an SQL comment, so the statement deletes every
                        // row whose SECTION_ID matches.
                        new Npgsql.NpgsqlCommand(" DELETE FROM REPORT_SECTIONS AS a where a.SECTION_ID=" + this.listBox6.Items[this.lbReportSections.SelectedIndex].ToString() + " -- LIMIT 1", DatabaseManager.fbcon).ExecuteNonQuery();

						// Setting index 0 goes through listBox4_SelectedIndexChanged, which also
						// resets tab2orderid to 0, so the reload does not aim at an index past the
						// shortened list.
						this.lbReportSections.SelectedIndex = 0;
                        this.Option6_load(sender, e);
                        System.Windows.Forms.MessageBox.Show(" Details Updated");
                    }
                }
                catch (Exception ee)
                {
                    ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
                }
            }
        }

        /// <summary>
        /// Discards unsaved edits by calling Option6_load again.
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)
        {
            this.Option6_load(sender, e);
        }

        private void button18_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }




        /// <summary>
        /// Reloads all contacts ordered by CONTACT_ORDERNUMBER into eight list boxes by column. It
        /// then reselects the remembered row and enables or disables the editing controls depending
        /// on whether any rows came back.
        /// </summary>
        private void Option3_load(object sender, System.EventArgs e)
        {
            this.OPCONTACTlistBox1.Items.Clear();
            this.OPCONTACTlistBox2.Items.Clear();
            this.OPCONTACTlistBox3.Items.Clear();
            this.OPCONTACTlistBox4.Items.Clear();
            this.OPCONTACTlistBox5.Items.Clear();
            this.OPCONTACTlistBox6.Items.Clear();
            this.OPCONTACTlistBox7.Items.Clear();
            this.OPCONTACTlistBox8.Items.Clear();


            // Re-enables the list and, further down, OPCONTACTbutton1. This ends new-contact mode
            // after any save, reload or move.
            this.OPCONTACTlistBox1.Enabled = true;

            try
            {
                System.Data.DataTable dss0 = new System.Data.DataTable();
                // Column positions used below: 0 id, 1 name, 2 order number, 3 address, 4 to 6 the
                // three telephones, 7 notes.
                Npgsql.NpgsqlDataReader sdr03 = new Npgsql.NpgsqlCommand("SELECT a.CONTACT_ID, a.CONTACT_NAME, a.CONTACT_ORDERNUMBER , a.ADDRESS,  a.TELEPHONE_1, a.TELEPHONE_2, a.TELEPHONE_3,a.NOTES FROM CONTACTS a order by a.CONTACT_ORDERNUMBER", DatabaseManager.fbcon).ExecuteReader();
                dss0.Load(sdr03);
				// The reader is fully loaded into the DataTable and closed before the loop, so the
				// shared connection is free for the next command.
				sdr03.Close();
				// Each row is added to every list at the same index, which keeps the lists
				// aligned. For example, OPCONTACTlistBox4.Items[i] is always the id of the name at
				// OPCONTACTlistBox1.Items[i].
				for (int i = 0; i < dss0.Rows.Count; i++)
                {
                    this.OPCONTACTlistBox1.Items.Add(dss0.Rows[i][1].ToString());
                    this.OPCONTACTlistBox2.Items.Add(dss0.Rows[i][2].ToString());
                    this.OPCONTACTlistBox3.Items.Add(dss0.Rows[i][3].ToString());
                    this.OPCONTACTlistBox4.Items.Add(dss0.Rows[i][0].ToString());
                    this.OPCONTACTlistBox5.Items.Add(dss0.Rows[i][4].ToString());
                    this.OPCONTACTlistBox6.Items.Add(dss0.Rows[i][5].ToString());
                    this.OPCONTACTlistBox7.Items.Add(dss0.Rows[i][6].ToString());
                    this.OPCONTACTlistBox8.Items.Add(dss0.Rows[i][7].ToString());

                }

                this.OPCONTACTbutton1.BackColor = System.Drawing.Color.Transparent;
                this.OPCONTACTbutton2.BackColor = System.Drawing.Color.Transparent;
                this.OPCONTACTbutton1.Enabled = true;


                // Setting SelectedIndex runs OPCONTACTlistBox1_SelectedIndexChanged, which fills
                // the text boxes. Both branches end up selecting OPCONTACTtab1orderid, since a
                // stored value of 0 selects index 0.
                if (this.OPCONTACTlistBox1.Items.Count > 0)
                {
                    if (this.OPCONTACTtab1orderid != 0)
                    {
                        this.OPCONTACTlistBox1.SelectedIndex = this.OPCONTACTtab1orderid;
                    }
                    else
                    {
                        this.OPCONTACTlistBox1.SelectedIndex = 0;
                    }
                    this.OPCONTACTtextBox1.Enabled = true;
                    this.OPCONTACTtextBox2.Enabled = true;
                    this.OPCONTACTtextBox3.Enabled = true;
                    this.OPCONTACTtextBox4.Enabled = true;
                    this.OPCONTACTtextBox5.Enabled = true;
                    this.OPCONTACTtextBox6.Enabled = true;


                    this.OPCONTACTbutton6.Enabled = true;
                    
                    this.OPCONTACTbutton2.Enabled = true;
                    this.OPCONTACTbutton5.Enabled = true;
                    this.OPCONTACTbutton5.BackColor = System.Drawing.Color.Transparent;
                    
                    this.OPCONTACTbutton3.Enabled = true;
                    this.OPCONTACTbutton3.BackColor = System.Drawing.Color.Transparent;
                    this.OPCONTACTbuttonK2.Enabled = true;
                    this.OPCONTACTbuttonK3.Enabled = true;
                    this.OPCONTACTbuttonK4.Enabled = true;
                    this.OPCONTACTbuttonK5.Enabled = true;
                    this.OPCONTACTbuttonK6.Enabled = true;
                }
                else
                {
                    // With no contacts, the text boxes are cleared and locked, and the move, save,
                    // delete and keyboard buttons are disabled.
                    this.OPCONTACTbutton3.Enabled = false;
                    this.OPCONTACTbutton3.BackColor = System.Drawing.Color.MistyRose;



                    this.OPCONTACTtextBox1.Text = "";
                    this.OPCONTACTtextBox2.Text = "";
                    this.OPCONTACTtextBox3.Text = "";
                    this.OPCONTACTtextBox4.Text = "";
                    this.OPCONTACTtextBox5.Text = "";
                    this.OPCONTACTtextBox6.Text = "";


                    this.OPCONTACTbutton15.Enabled = false;
                    this.OPCONTACTbutton16.Enabled = false;


                    this.OPCONTACTtextBox1.Enabled = false;
                    this.OPCONTACTtextBox2.Enabled = false;
                    this.OPCONTACTtextBox3.Enabled = false;
                    this.OPCONTACTtextBox4.Enabled = false;
                    this.OPCONTACTtextBox5.Enabled = false;
                    this.OPCONTACTtextBox6.Enabled = false;

                    this.OPCONTACTbutton6.Enabled = false;

                    this.OPCONTACTbutton2.Enabled = false;
                    this.OPCONTACTbutton5.Enabled = false;
                    
					this.OPCONTACTbutton5.BackColor = System.Drawing.Color.MistyRose;
                    this.OPCONTACTbutton2.BackColor = System.Drawing.Color.MistyRose;
                    
					this.OPCONTACTbutton15.BackColor = System.Drawing.Color.MistyRose;
                    this.OPCONTACTbutton16.BackColor = System.Drawing.Color.MistyRose;
                    this.OPCONTACTbuttonK2.Enabled = false;
                    this.OPCONTACTbuttonK3.Enabled = false;
                    this.OPCONTACTbuttonK4.Enabled = false;
                    this.OPCONTACTbuttonK5.Enabled = false;
                    this.OPCONTACTbuttonK6.Enabled = false;

                }
            }
            catch (Exception ee)
            {
                ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
            }

        }

        /// <summary>
        /// Opens the on-screen Keyboard for the contact name and copies its value back into
        /// OPCONTACTtextBox1.
        /// </summary>
        private void OPCONTACTbutton6_Click(object sender, System.EventArgs e)
        {
            Keyboard k = new Keyboard(this.OPCONTACTtextBox1.Text);
            k.ShowDialog();
            this.OPCONTACTtextBox1.Text = System.Convert.ToString(k.value);
            k.Dispose();
        }
        /// <summary>
        /// Runs when the contact selection changes. It remembers the index, sets the move buttons
        /// for the row's position, and copies all fields of that row from the aligned lists into
        /// the six text boxes.
        /// </summary>
        private void OPCONTACTlistBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The guard keeps OPCONTACTtab1orderid unchanged while the list is empty, for example
            // when Option3_load has just cleared the lists.
            if (0 < this.OPCONTACTlistBox1.Items.Count)
            {

                this.OPCONTACTtab1orderid = this.OPCONTACTlistBox1.SelectedIndex;
            }

            // Disables move-down on the last row. Example: with 3 contacts and index 2, 2 + 1 ==
            // 3. It also matches on an empty list, where -1 + 1 == 0.
            if (this.OPCONTACTlistBox1.SelectedIndex + 1 == this.OPCONTACTlistBox1.Items.Count)
            {
                this.OPCONTACTbutton16.Enabled = false;
                this.OPCONTACTbutton16.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                this.OPCONTACTbutton16.Enabled = true;
                this.OPCONTACTbutton16.BackColor = System.Drawing.Color.Transparent;
            }


            if (this.OPCONTACTlistBox1.SelectedIndex == 0)
            {
                this.OPCONTACTbutton15.Enabled = false;
                this.OPCONTACTbutton15.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                this.OPCONTACTbutton15.Enabled = true;
                this.OPCONTACTbutton15.BackColor = System.Drawing.Color.Transparent;
            }

            // The text boxes are filled only when a row is selected; at -1 the item lookups would
            // throw.
            if (!(this.OPCONTACTlistBox1.SelectedIndex < 0))
            {
                this.OPCONTACTtextBox1.Text = this.OPCONTACTlistBox1.SelectedItem.ToString();
                // Address and notes are copied as stored, while the three telephone values are
                // trimmed.
                this.OPCONTACTtextBox2.Text = this.OPCONTACTlistBox3.Items[this.OPCONTACTlistBox1.SelectedIndex].ToString();
                this.OPCONTACTtextBox3.Text = this.OPCONTACTlistBox5.Items[this.OPCONTACTlistBox1.SelectedIndex].ToString().Trim();
                this.OPCONTACTtextBox4.Text = this.OPCONTACTlistBox6.Items[this.OPCONTACTlistBox1.SelectedIndex].ToString().Trim();
                this.OPCONTACTtextBox5.Text = this.OPCONTACTlistBox7.Items[this.OPCONTACTlistBox1.SelectedIndex].ToString().Trim();
                this.OPCONTACTtextBox6.Text = this.OPCONTACTlistBox8.Items[this.OPCONTACTlistBox1.SelectedIndex].ToString();



            }
            // With no contacts, saving and moving down are disabled.
            if (this.OPCONTACTlistBox1.Items.Count == 0)
            {
                this.OPCONTACTbutton5.Enabled = false;
                this.OPCONTACTbutton5.BackColor = System.Drawing.Color.MistyRose;
                this.OPCONTACTbutton16.Enabled = false;
                this.OPCONTACTbutton16.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                this.OPCONTACTbutton5.Enabled = true;
                this.OPCONTACTbutton5.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Moves the selected contact up by swapping CONTACT_ORDERNUMBER with the row above, using
        /// OPCONTACTlistBox2 for order values and OPCONTACTlistBox4 for ids.
        /// </summary>
        private void OPCONTACTbutton15_Click(object sender, System.EventArgs e)
        {
            int i = this.OPCONTACTlistBox1.SelectedIndex;
            int ii = this.OPCONTACTlistBox1.SelectedIndex - 1;

            // The selection handler disables OPCONTACTbutton15 at index 0, so ii = i - 1 is
            // expected to be valid.
            string id = this.OPCONTACTlistBox2.Items[i].ToString();
            string id2 = this.OPCONTACTlistBox2.Items[ii].ToString();

            try
            {

                string ins = "";
                string ins2 = "";
                // Example: index 3 with order "7" and index 2 with order "5". Contact 3 gets 5 and
                // contact 2 gets 7, so the moved contact lands at index 2 after the reload.
                if (this.OPCONTACTbutton1.Enabled == true)
                {
                    ins = " update CONTACTS set ";
                    ins = ins + "   CONTACT_ORDERNUMBER=" + id2;
                    ins = ins + " where  CONTACT_ID=" + this.OPCONTACTlistBox4.Items[i].ToString();

                    ins2 = " update CONTACTS set ";
                    ins2 = ins2 + "   CONTACT_ORDERNUMBER=" + id;
                    ins2 = ins2 + " where  CONTACT_ID=" + this.OPCONTACTlistBox4.Items[ii].ToString();
                }

                // The two updates are separate commands. If the second one fails, the first
                // remains and the error is only logged.
                new Npgsql.NpgsqlCommand(ins, DatabaseManager.fbcon).ExecuteNonQuery();
                
				new Npgsql.NpgsqlCommand(ins2, DatabaseManager.fbcon).ExecuteNonQuery();
				// Stores the new position, so Option3_load reselects the moved contact.
				this.OPCONTACTtab1orderid = ii;



                this.Option3_load(sender, e);
            }
            catch (Exception ee)
            {
                ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
            }
        }

        /// <summary>
        /// Mirror of OPCONTACTbutton15_Click that moves the contact down. It swaps order numbers
        /// with index i + 1, which the handler keeps valid by disabling this button on the last
        /// row.
        /// </summary>
        private void OPCONTACTbutton16_Click(object sender, System.EventArgs e)
        {
            int i = this.OPCONTACTlistBox1.SelectedIndex;
            int ii = this.OPCONTACTlistBox1.SelectedIndex + 1;

            string id = this.OPCONTACTlistBox2.Items[i].ToString();
            string id2 = this.OPCONTACTlistBox2.Items[ii].ToString();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string ins = "";
                    string ins2 = "";
                    if (this.OPCONTACTbutton1.Enabled == true)
                    {
                        ins = " update CONTACTS set ";
                        ins = ins + "   CONTACT_ORDERNUMBER=" + id2;
                        ins = ins + " where  CONTACT_ID=" + this.OPCONTACTlistBox4.Items[i].ToString();

                        ins2 = " update CONTACTS set ";
                        ins2 = ins2 + "   CONTACT_ORDERNUMBER=" + id;
                        ins2 = ins2 + " where  CONTACT_ID=" + this.OPCONTACTlistBox4.Items[ii].ToString();
                    }
					new Npgsql.NpgsqlCommand(ins, DatabaseManager.fbcon).ExecuteNonQuery();
					new Npgsql.NpgsqlCommand(ins2, DatabaseManager.fbcon).ExecuteNonQuery();
					this.OPCONTACTtab1orderid = ii;
                    this.Option3_load(sender, e);
                }
            }
            catch (Exception ee)
            {
                ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
            }
        }

        /// <summary>
        /// Enters new-contact mode. It clears all six text boxes and disables the list, move and
        /// delete buttons. Disabling OPCONTACTbutton1 is what makes OPCONTACTbutton5 insert rather
        /// than update.
        /// </summary>
        private void OPCONTACTbutton1_Click(object sender, System.EventArgs e)
        {
            // On an empty list the text boxes and the save and reload buttons were disabled by
            // Option3_load, so they are turned back on here.
            if (this.OPCONTACTlistBox1.Items.Count == 0)
            {
                this.OPCONTACTtextBox1.Enabled = true;
                this.OPCONTACTtextBox2.Enabled = true;
                this.OPCONTACTtextBox3.Enabled = true;
                this.OPCONTACTtextBox4.Enabled = true;
                this.OPCONTACTtextBox5.Enabled = true;
                this.OPCONTACTtextBox6.Enabled = true;


                this.OPCONTACTbutton5.Enabled = true;
                this.OPCONTACTbutton5.BackColor = System.Drawing.Color.Transparent;
                this.OPCONTACTbutton3.Enabled = true;
                this.OPCONTACTbutton3.BackColor = System.Drawing.Color.Transparent;
            }
            this.OPCONTACTtextBox1.Text = "";
            this.OPCONTACTtextBox2.Text = "";
            this.OPCONTACTtextBox3.Text = "";
            this.OPCONTACTtextBox4.Text = "";
            this.OPCONTACTtextBox5.Text = "";
            this.OPCONTACTtextBox6.Text = "";

            this.OPCONTACTbutton1.Enabled = false;

            this.OPCONTACTbutton2.Enabled = false;
            
		
			this.OPCONTACTlistBox1.Enabled = false;

            this.OPCONTACTbutton15.Enabled = false;
            this.OPCONTACTbutton16.Enabled = false;

            this.OPCONTACTbutton1.BackColor = System.Drawing.Color.MistyRose;
            this.OPCONTACTbutton2.BackColor = System.Drawing.Color.MistyRose;

            this.OPCONTACTbutton15.BackColor = System.Drawing.Color.MistyRose;
            this.OPCONTACTbutton16.BackColor = System.Drawing.Color.MistyRose;
            this.OPCONTACTbutton6.Enabled = true;
            this.OPCONTACTbuttonK2.Enabled = true;
            this.OPCONTACTbuttonK3.Enabled = true;
            this.OPCONTACTbuttonK4.Enabled = true;
            this.OPCONTACTbuttonK5.Enabled = true;
            this.OPCONTACTbuttonK6.Enabled = true;

        }

        /// <summary>
        /// Saves the six contact fields from the text boxes. It updates the selected CONTACT_ID
        /// when OPCONTACTbutton1 is enabled, or inserts a new contact in new-contact mode, and then
        /// reloads.
        /// </summary>
        private void OPCONTACTbutton5_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string ins = "";
                    // The row to update is found through OPCONTACTlistBox4 at the selected index
                    // of OPCONTACTlistBox1, relying on the lists staying aligned.
                    if (this.OPCONTACTbutton1.Enabled == true)
                    {
                        ins = " update CONTACTS set ";
                        ins = ins + "   CONTACT_NAME=@name";
                        ins = ins + ",   ADDRESS=@address";
                        ins = ins + ",   TELEPHONE_1=@tel1";
                        ins = ins + ",   TELEPHONE_2=@tel2";
                        ins = ins + ",   TELEPHONE_3=@tel3";
                        ins = ins + ",   NOTES=@notes";

                        ins = ins + " where  CONTACT_ID=" + this.OPCONTACTlistBox4.Items[this.OPCONTACTlistBox1.SelectedIndex].ToString();
                    }
                    else
                    {
                        // CONTACT_ORDERNUMBER is not given on insert; the reload sorts by it, so
                        // the new row's position depends on the value the database assigns.
                        ins = "INSERT INTO CONTACTS (CONTACT_NAME, ADDRESS, TELEPHONE_1, TELEPHONE_2, TELEPHONE_3, NOTES) VALUES ( ";
                        ins = ins + " @name";
                        ins = ins + ", @address";
                        ins = ins + ", @tel1";
                        ins = ins + ", @tel2";
                        ins = ins + ", @tel3";
                        ins = ins + ", @notes";

                        ins = ins + " )";
                    }
                    #region Database Update
                    // All six text values are bound as named parameters; only the id in the
                    // update's where clause is inserted as text.
                    Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(ins, DatabaseManager.fbcon);
                    cmd.Parameters.AddWithValue("@name", this.OPCONTACTtextBox1.Text);
                    cmd.Parameters.AddWithValue("@address", this.OPCONTACTtextBox2.Text);
                    cmd.Parameters.AddWithValue("@tel1", this.OPCONTACTtextBox3.Text);
                    cmd.Parameters.AddWithValue("@tel2", this.OPCONTACTtextBox4.Text);
                    cmd.Parameters.AddWithValue("@tel3", this.OPCONTACTtextBox5.Text);
                    cmd.Parameters.AddWithValue("@notes", this.OPCONTACTtextBox6.Text);
                    cmd.ExecuteNonQuery();
                    #endregion

                    // Before the reload, the remembered row is reselected on the old list; this is
                    // skipped when it is empty.
                    if (0 < this.OPCONTACTlistBox1.Items.Count)
                    {
                        this.OPCONTACTlistBox1.SelectedIndex = this.OPCONTACTtab1orderid;
                    }
                    // In insert mode the stored index becomes the old count. Example: 4 contacts
                    // give 4, which Option3_load selects if the new contact sorts last among 5
                    // rows.
                    if (this.OPCONTACTbutton1.Enabled == false)
                    {
                        this.OPCONTACTtab1orderid = this.OPCONTACTlistBox1.Items.Count;
                    }
                    this.Option3_load(sender, e);

                }
            }
            catch (Exception ee)
            {
                ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
            }
        }

        /// <summary>
        /// After confirmation, deletes the selected contact by CONTACT_ID, resets the selection to
        /// the first row and reloads.
        /// </summary>
        private void OPCONTACTbutton2_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this.Owner, "This is a Permanent Delete, are you sure you want to delete this record ? ", "Confirmation", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // The text after "--" is an SQL comment, so every contact row with the
                        // matching id is deleted.
                        new Npgsql.NpgsqlCommand(" DELETE FROM CONTACTS AS a where a.CONTACT_ID=" + this.OPCONTACTlistBox4.Items[this.OPCONTACTlistBox1.SelectedIndex].ToString() + " -- LIMIT 1", DatabaseManager.fbcon).ExecuteNonQuery();
                        
						// Selecting index 0 runs the handler, which sets OPCONTACTtab1orderid to
						// 0, so Option3_load reselects a row that still exists.
						this.OPCONTACTlistBox1.SelectedIndex = 0;
                        this.Option3_load(sender, e);
                        System.Windows.Forms.MessageBox.Show(" Details Updated");
                    }
                }
                catch (Exception ee)
                {
                    ErrorManager.WriteToErrorLog(ee.Message, ee.StackTrace, "");
                }

            }
        }

        /// <summary>
        /// Discards unsaved contact edits and leaves new-contact mode by reloading from the
        /// database.
        /// </summary>
        private void OPCONTACTbutton3_Click(object sender, System.EventArgs e)
        {
            this.Option3_load(sender, e);
        }

        private void OPCONTACTbutton4_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// These five handlers open the Keyboard dialog for the address, the three telephone boxes
        /// and the notes box. Each is seeded with that box's text and writes the result back into
        /// the same box.
        /// </summary>
        private void OPCONTACTbuttonK2_Click(object sender, System.EventArgs e)
        {
            Keyboard k = new Keyboard(this.OPCONTACTtextBox2.Text);
            k.ShowDialog();
            this.OPCONTACTtextBox2.Text = System.Convert.ToString(k.value);
            k.Dispose();
        }

        private void OPCONTACTbuttonK3_Click(object sender, System.EventArgs e)
        {
            Keyboard k = new Keyboard(this.OPCONTACTtextBox3.Text);
            k.ShowDialog();
            this.OPCONTACTtextBox3.Text = System.Convert.ToString(k.value);
            k.Dispose();
        }

        private void OPCONTACTbuttonK4_Click(object sender, System.EventArgs e)
        {
            Keyboard k = new Keyboard(this.OPCONTACTtextBox4.Text);
            k.ShowDialog();
            this.OPCONTACTtextBox4.Text = System.Convert.ToString(k.value);
            k.Dispose();
        }

        private void OPCONTACTbuttonK5_Click(object sender, System.EventArgs e)
        {
            Keyboard k = new Keyboard(this.OPCONTACTtextBox5.Text);
            k.ShowDialog();
            this.OPCONTACTtextBox5.Text = System.Convert.ToString(k.value);
            k.Dispose();
        }

        private void OPCONTACTbuttonK6_Click(object sender, System.EventArgs e)
        {
            Keyboard k = new Keyboard(this.OPCONTACTtextBox6.Text);
            k.ShowDialog();
            this.OPCONTACTtextBox6.Text = System.Convert.ToString(k.value);
            k.Dispose();
        }
    }
}
