/*
 * Manages the sub-menu table TBLSUBMENU from a Windows Forms settings screen, and wires up
 * handlers for menu-button styling and offer setup. SubMenu_Load reads every sub-menu row into
 * twelve parallel list boxes, one per column, so the same index in each box describes one row.
 * ENClistBox4 shows the names, and its selection fills the editor fields. The add, save, delete
 * and move handlers write straight to the database and then call SubMenu_Load again to rebuild
 * every list. The field tabENCorderid carries the selected index across that reload, and whether
 * ENCbutton12 is enabled tells the save and move handlers if an existing row is being edited or a
 * new one created.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using Npgsql;
using MelroLor.SharedObjects;


namespace MelroLor.Forms
{
	public partial class MenuSettings : System.Windows.Forms.Form
	{
        /// <summary>
        /// Rebuilds the report-section choices and all sub-menu lists from the database, then
        /// restores the selection and sets which editing controls are enabled. It runs after every
        /// add, save, delete, move or ENCbutton13 click, so any control state it does not reset
        /// survives those actions. Nothing happens when ConnectToDataBase returns false, and any
        /// exception is logged rather than shown.
        /// </summary>
        private void SubMenu_Load(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase() == true)
                {

                    // ENCcomboBox54 holds display names and ENCcomboBox54id the matching IDs at
                    // the same index. Both start with a "None" entry paired with "-1", so index 0
                    // means no report section.
                    ENCcomboBox54.Items.Clear();
                    ENCcomboBox54id.Items.Clear();
                    ENCcomboBox54.Items.Add("None");
                    ENCcomboBox54id.Items.Add("-1");


                    NpgsqlDataReader sectionsReader = new NpgsqlCommand("SELECT a.SECTION_ID, a.SECTION_DESC FROM REPORT_SECTIONS a order by a.SECTION_ORDER", DatabaseManager.fbcon).ExecuteReader();
                    while (sectionsReader.Read())
                    {
                        string ID = sectionsReader[0].ToString();
                        string Name = sectionsReader[1].ToString();

                        // Rows with an empty ID or name are skipped in both boxes together, which
                        // keeps the two lists aligned index by index.
                        if (ID != "" && Name != "")
                        {
                            ENCcomboBox54.Items.Add(Name);
                            ENCcomboBox54id.Items.Add(ID);
                        }
                    }
                    sectionsReader.Close();


                    DataTable dt = new DataTable();
                    NpgsqlDataReader reader = new NpgsqlCommand("SELECT a.SUBMENUNUMBER, a.NAME, a.SUBMENUORDER, a.PRICE, "
                                                                       + "a.MENUSECONDLANG, a.SUBMENUCOLOUR, a.SUBMENUSTATUS, a.SUBMENUPICTURE, a.MMKITCHENPRINTER, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS"
                                                                       + " FROM TBLSUBMENU a order by a.SUBMENUORDER", DatabaseManager.fbcon).ExecuteReader();
                    dt.Load(reader);
                    reader.Close();

                    ENClistBox1.Items.Clear();
                    ENClistBox2.Items.Clear();
                    ENClistBox3.Items.Clear();
                    ENClistBox4.Items.Clear();
                    ENClistBox5.Items.Clear();
                    ENClistBox6.Items.Clear();
                    ENClistBox7.Items.Clear();
                    ENClistBox8.Items.Clear();
                    ENClistBox9.Items.Clear();
                    ENClistBox10.Items.Clear();
                    ENClistBox11.Items.Clear();
                    ENClistBox12.Items.Clear();

                    ENClistBox4.Enabled = true;

                    // Each column goes into its own list box at the same index: 6 number, 4 name,
                    // 5 order, 2 price, 1 second language, 3 colour, 7 status, 8 picture, 9
                    // kitchen printer, 10 report section, 11 food/drink, 12 VAT setting. The other
                    // handlers read a row by using ENClistBox4.SelectedIndex as the index into
                    // these boxes, so all twelve must be filled in this one loop.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ENClistBox4.Items.Add(dt.Rows[i][1].ToString());
                        ENClistBox5.Items.Add(dt.Rows[i][2].ToString());
                        ENClistBox6.Items.Add(dt.Rows[i][0].ToString());
                        ENClistBox2.Items.Add(dt.Rows[i][3].ToString());
                        ENClistBox1.Items.Add(dt.Rows[i][4].ToString());
                        ENClistBox3.Items.Add(dt.Rows[i][5].ToString());
                        ENClistBox7.Items.Add(dt.Rows[i][6].ToString());
                        ENClistBox8.Items.Add(dt.Rows[i][7].ToString());

                        ENClistBox9.Items.Add(dt.Rows[i][8].ToString());
                        ENClistBox10.Items.Add(dt.Rows[i][9].ToString());
                        ENClistBox11.Items.Add(dt.Rows[i][10].ToString());
                        ENClistBox12.Items.Add(dt.Rows[i][11].ToString());
                    }

                    // ENCbutton12 being enabled marks edit mode for the save and move handlers.
                    // Transparent versus MistyRose is the colour pair used throughout to show
                    // enabled versus disabled buttons.
                    ENCbutton12.BackColor = Color.Transparent;
                    ENCbutton14.BackColor = Color.Transparent;
                    ENCbutton12.Enabled = true;

                    if (ENClistBox4.Items.Count > 0)
                    {
                        // tabENCorderid keeps the index chosen before the reload, such as the new
                        // position after a move, and must be below the item count here. Setting
                        // SelectedIndex raises ENClistBox4_SelectedIndexChanged, which copies that
                        // row into the editor fields. A stored 0 and the else branch give the same
                        // result.
                        if (tabENCorderid != 0)
                        {
                            ENClistBox4.SelectedIndex = tabENCorderid;
                        }

                        else
                            ENClistBox4.SelectedIndex = 0;

                        ENCtextBox1.Enabled = true;
                        ENCnumericUpDown1.Enabled = true;
                        ENCtextBox3.Enabled = true;
                        ENCtextBox4.Enabled = true;
                        ENCbutton1.Enabled = true;
                        ENCbutton2.Enabled = true;
                        ENCbutton3.Enabled = true;
                        ENCbutton4.Enabled = true;
                        ENCbutton5.Enabled = true;
                        ENCbutton6.Enabled = true;

                        ENCcomboBox53.Enabled = true;
                        ENCcomboBox54.Enabled = true;
                        ENCcomboBox55.Enabled = true;
                        ENCcomboBox56.Enabled = true;

                        ENCbutton14.Enabled = true;
                        ENCbutton17.Enabled = true;
                        ENCbutton17.BackColor = Color.Transparent;
                        ENCbutton13.Enabled = true;
                        ENCbutton13.BackColor = Color.Transparent;
                    }
                    else
                    {

                        // With no rows there is nothing to edit, so the fields are blanked and the
                        // edit, move, delete, save and ENCbutton13 controls are disabled.
                        // ENCbutton12 stays usable to start a first entry.
                        ENCbutton13.Enabled = false;
                        ENCbutton13.BackColor = Color.MistyRose;
                        ENCtextBox1.Text = "";
                        ENCnumericUpDown1.Value = 0;
                        ENCtextBox3.Text = "";
                        ENCtextBox4.Text = "";

                        ENCtextBox1.Enabled = false;
                        ENCnumericUpDown1.Enabled = false;
                        ENCtextBox3.Enabled = false;
                        ENCtextBox4.Enabled = false;
                        ENCbutton1.Enabled = false;
                        ENCbutton2.Enabled = false;
                        ENCbutton3.Enabled = false;
                        ENCbutton4.Enabled = false;
                        ENCbutton5.Enabled = false;
                        ENCbutton6.Enabled = false;

                        ENCcomboBox53.Enabled = false;
                        ENCcomboBox54.Enabled = false;
                        ENCcomboBox55.Enabled = false;
                        ENCcomboBox56.Enabled = false;

                        ENCbutton10.Enabled = false;
                        ENCbutton9.Enabled = false;
                        ENCbutton14.Enabled = false;
                        ENCbutton17.Enabled = false;
                        ENCbutton17.BackColor = Color.MistyRose;
                        ENCbutton14.BackColor = Color.MistyRose;
                        ENCbutton10.BackColor = Color.MistyRose;
                        ENCbutton9.BackColor = Color.MistyRose;

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SubMenu_Load");
            }
        }


        /// <summary>
        /// Switches the form into new-entry mode. It clears the editor fields, defaults the status
        /// to Active and the colour to Lavender, and resets all four combo boxes to their first
        /// item. Disabling ENCbutton12 is the flag ENCbutton17_Click reads to choose INSERT over
        /// UPDATE. Disabling ENClistBox4 stops a selection change from overwriting the fields.
        /// Calling SubMenu_Load, as ENCbutton13 does, leaves this mode.
        /// </summary>
        private void ENCbutton12_Click(object sender, EventArgs e)
        {
            // When the list is empty, SubMenu_Load left the fields and the save and ENCbutton13
            // buttons disabled, so they are turned on here. Otherwise they are already enabled.
            if (ENClistBox4.Items.Count == 0)
            {
                ENCtextBox1.Enabled = true;
                ENCnumericUpDown1.Enabled = true;
                ENCtextBox3.Enabled = true;
                ENCtextBox4.Enabled = true;
                ENCbutton17.Enabled = true;
                ENCbutton17.BackColor = Color.Transparent;
                ENCbutton13.Enabled = true;
                ENCbutton13.BackColor = Color.Transparent;
            }
            ENCbutton5.BackColor = Color.Orange;
            ENCbutton5.Text = "Active";
            ENCbutton4.BackColor = Color.Lavender;

            ENCbutton1.Enabled = true;
            ENCbutton2.Enabled = true;
            ENCbutton3.Enabled = true;
            ENCbutton4.Enabled = true;
            ENCbutton5.Enabled = true;
            ENCbutton6.Enabled = true;

            ENCcomboBox53.Enabled = true;
            ENCcomboBox54.Enabled = true;
            ENCcomboBox55.Enabled = true;
            ENCcomboBox56.Enabled = true;


            // Index 0 of ENCcomboBox54 is the "None" entry, so a new entry starts without a report
            // section.
            ENCcomboBox53.SelectedIndex = 0;
            ENCcomboBox54.SelectedIndex = 0;
            ENCcomboBox55.SelectedIndex = 0;
            ENCcomboBox56.SelectedIndex = 0;

            ENCnumericUpDown1.Value = 0;
            ENCtextBox1.Text = "";
            ENCtextBox3.Text = "";
            ENCtextBox4.Text = "";

            ENCbutton12.Enabled = false;
            ENCbutton14.Enabled = false;
            ENClistBox4.Enabled = false;
            ENCbutton10.Enabled = false;
            ENCbutton9.Enabled = false;
            ENCbutton12.BackColor = Color.MistyRose;
            ENCbutton14.BackColor = Color.MistyRose;
            ENCbutton10.BackColor = Color.MistyRose;
            ENCbutton9.BackColor = Color.MistyRose;

        }

        /// <summary>
        /// Drops unsaved edits, or leaves new-entry mode, by reloading everything from the
        /// database; this also re-enables ENCbutton12 and the list.
        /// </summary>
        private void ENCbutton13_Click(object sender, EventArgs e)
        {
            SubMenu_Load(sender, e);
        }


        private void ENCbutton18_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Moves the selected sub-menu one place up by swapping its SUBMENUORDER value with the row
        /// above. For example, if index 3 has order 40 and index 2 has order 30, the selected row
        /// gets 30 and the one above gets 40. The selection handler disables ENCbutton10 at index
        /// 0, which keeps SelectedIndex - 1 in range. If both rows share the same order value, the
        /// swap leaves the order unchanged.
        /// </summary>
        private void ENCbutton10_Click(object sender, EventArgs e)
        {
            int tabTypesel = ENClistBox4.SelectedIndex;
            int tabTypeup = ENClistBox4.SelectedIndex - 1;

            string temp = ENClistBox5.Items[tabTypesel].ToString();
            string up = ENClistBox5.Items[tabTypeup].ToString();

            try
            {
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    string updatesql1 = "";
                    string updatesql2 = "";

                    // The statements are built only while ENCbutton12 is enabled, that is, outside
                    // new-entry mode, when ENClistBox4 holds the rows being swapped.
                    if (ENCbutton12.Enabled == true)
                    {
                        updatesql2 = updatesql1 = " update TBLSUBMENU set ";
                        updatesql1 = updatesql1 + "   SUBMENUORDER=" + up + "";
                        updatesql1 = updatesql1 + " where  SUBMENUNUMBER=" + ENClistBox6.Items[tabTypesel].ToString();

                        updatesql2 = updatesql2 + "   SUBMENUORDER=" + temp + "";
                        updatesql2 = updatesql2 + " where  SUBMENUNUMBER=" + ENClistBox6.Items[tabTypeup].ToString();
                    }


                    NpgsqlCommand command1 = new NpgsqlCommand(updatesql1, DatabaseManager.fbcon);
                    command1.ExecuteNonQuery();
                    NpgsqlCommand command2 = new NpgsqlCommand(updatesql2, DatabaseManager.fbcon);
                    command2.ExecuteNonQuery();

                    // The moved item's new index is stored so the reload selects it again at its
                    // new position.
                    tabENCorderid = tabTypeup;

                    SubMenu_Load(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ENCbutton10_Click");
            }
        }

        /// <summary>
        /// Mirror of ENCbutton10_Click that swaps SUBMENUORDER with the row below. The selection
        /// handler disables ENCbutton9 on the last index, which keeps SelectedIndex + 1 in range.
        /// </summary>
        private void ENCbutton9_Click(object sender, EventArgs e)
        {
            int tabTypesel = ENClistBox4.SelectedIndex;
            int tabTypedown = ENClistBox4.SelectedIndex + 1;

            string temp = ENClistBox5.Items[tabTypesel].ToString();
            string down = ENClistBox5.Items[tabTypedown].ToString();
            try
            {
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    string updatesql1 = "";
                    string updatesql2 = "";

                    if (ENCbutton12.Enabled == true)
                    {
                        updatesql2 = updatesql1 = " update TBLSUBMENU set ";
                        updatesql1 = updatesql1 + "   SUBMENUORDER=" + down + "";
                        updatesql1 = updatesql1 + " where  SUBMENUNUMBER=" + ENClistBox6.Items[tabTypesel].ToString();

                        updatesql2 = updatesql2 + "   SUBMENUORDER=" + temp + "";
                        updatesql2 = updatesql2 + " where  SUBMENUNUMBER=" + ENClistBox6.Items[tabTypedown].ToString();
                    }

                    NpgsqlCommand command1 = new NpgsqlCommand(updatesql1, DatabaseManager.fbcon);
                    command1.ExecuteNonQuery();
                    NpgsqlCommand command2 = new NpgsqlCommand(updatesql2, DatabaseManager.fbcon);
                    command2.ExecuteNonQuery();
                    tabENCorderid = tabTypedown;
                    SubMenu_Load(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ENCbutton9_Click");
            }
        }

        /// <summary>
        /// Saves the editor fields, as an UPDATE of the selected row when ENCbutton12 is enabled,
        /// or as an INSERT when new-entry mode has disabled it. Name, second language and picture
        /// path go in as parameters; the other values are written into the SQL text. Afterwards
        /// SubMenu_Load reloads the lists, and tabENCorderid decides which row is selected.
        /// </summary>
        private void ENCbutton17_Click(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    string updatesql;
                    if (ENCbutton12.Enabled == true)
                    {
                        updatesql = " update TBLSUBMENU set ";
                        updatesql = updatesql + "   NAME=@name";
                        // Invariant culture fixes the decimal point, so 3.5 is written as 3.50
                        // whatever the machine's regional settings.
                        updatesql = updatesql + ",   PRICE=" + ENCnumericUpDown1.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''") + "";
                        updatesql = updatesql + ",   MENUSECONDLANG=@secondlang";
                        updatesql = updatesql + ",   SUBMENUPICTURE=@picture";
                        // ColorTranslator.ToHtml writes a known colour by name, for example
                        // Lavender, and a custom colour as a #RRGGBB hex string.
                        // ENClistBox4_SelectedIndexChanged turns the stored text back with
                        // ColorTranslator.FromHtml.
                        updatesql = updatesql + ",   SUBMENUCOLOUR='" + ColorTranslator.ToHtml(ENCbutton4.BackColor) + "'";
                        // The status exists only as the button colour: Orange means active and is
                        // stored as 1, any other colour as 0.
                        if (ENCbutton5.BackColor == Color.Orange)
                        {
                            updatesql += ",  SUBMENUSTATUS=1";
                        }
                        else
                        {
                            updatesql += ",  SUBMENUSTATUS=0";
                        }

                        // Kitchen printer, food/drink and VAT settings are stored as the selected
                        // combo index. The selection handler sets SelectedIndex straight from the
                        // stored number, so the item order in these combo boxes defines what each
                        // stored value means.
                        updatesql = updatesql + ",   MMKITCHENPRINTER=" + ENCcomboBox53.SelectedIndex.ToString().Replace("'", "''") + "";
                        // Index 0 is "None" and becomes NULL; any other index takes the section ID
                        // at the same position in ENCcomboBox54id.
                        if (ENCcomboBox54.SelectedIndex > 0)
                            updatesql = updatesql + ",   MMREPORTSECTION=" + ENCcomboBox54id.Items[ENCcomboBox54.SelectedIndex].ToString() + "";
                        else
                            updatesql += ",   MMREPORTSECTION=NULL";

                        updatesql = updatesql + ",   MMFOODDRINK=" + ENCcomboBox55.SelectedIndex.ToString().Replace("'", "''") + "";
                        updatesql = updatesql + ",   MMVATSETTINGS=" + ENCcomboBox56.SelectedIndex.ToString().Replace("'", "''") + "";



                        // The row is identified by the SUBMENUNUMBER held in ENClistBox6 at the
                        // selected list index.
                        updatesql = updatesql + " where  SUBMENUNUMBER=" + ENClistBox6.Items[ENClistBox4.SelectedIndex].ToString() + "";
                    }

                    else
                    {
                        // The column list names neither SUBMENUNUMBER nor SUBMENUORDER, so the
                        // statement itself gives no value for them.
                        updatesql = "INSERT INTO TBLSUBMENU (NAME,PRICE,MENUSECONDLANG,SUBMENUPICTURE,SUBMENUCOLOUR, SUBMENUSTATUS, MMKITCHENPRINTER, MMREPORTSECTION, MMFOODDRINK, MMVATSETTINGS) VALUES ( ";
                        updatesql = updatesql + "  @name";
                        updatesql = updatesql + ", " + ENCnumericUpDown1.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''") + "";
                        updatesql = updatesql + ", @secondlang";
                        updatesql = updatesql + ", @picture";
                        updatesql = updatesql + ", '" + ColorTranslator.ToHtml(ENCbutton4.BackColor) + "'";
                        if (ENCbutton5.BackColor == Color.Orange)
                        {
                            updatesql += ", 1";
                        }
                        else
                        {
                            updatesql += ", 0";
                        }

                        updatesql = updatesql + ",  " + ENCcomboBox53.SelectedIndex.ToString().Replace("'", "''") + "";
                        if (ENCcomboBox54.SelectedIndex > 0)
                            updatesql = updatesql + ", " + ENCcomboBox54id.Items[ENCcomboBox54.SelectedIndex].ToString() + "";
                        else
                            updatesql += ", NULL";

                        updatesql = updatesql + ",  " + ENCcomboBox55.SelectedIndex.ToString().Replace("'", "''") + "";
                        updatesql = updatesql + ",  " + ENCcomboBox56.SelectedIndex.ToString().Replace("'", "''") + "";

                        updatesql += " )";

                    }
                    // The three @ placeholders in either statement are bound here, so the typed
                    // name, second-language text and picture path are sent as values rather than
                    // as SQL text.
                    NpgsqlCommand command1 = new NpgsqlCommand(updatesql, DatabaseManager.fbcon);
                    command1.Parameters.AddWithValue("@name", ENCtextBox1.Text.ToString());
                    command1.Parameters.AddWithValue("@secondlang", ENCtextBox3.Text.ToString());
                    command1.Parameters.AddWithValue("@picture", ENCtextBox4.Text.ToString());
                    command1.ExecuteNonQuery();
                    if (ENClistBox4.Items.Count > 0)
                    {
                        ENClistBox4.SelectedIndex = tabENCorderid;
                    }

                    // After an insert, the index is set to the old item count, one past the last
                    // existing row. That is where the new row appears after the reload if it sorts
                    // last by SUBMENUORDER. For a first entry into an empty list this gives 0.
                    if (ENCbutton12.Enabled == false)
                    {
                        tabENCorderid = ENClistBox4.Items.Count;
                    }

                    SubMenu_Load(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ENCbutton17_Click");
            }
        }

        /// <summary>
        /// Permanently deletes the selected sub-menu after an OK/Cancel confirmation; Cancel leaves
        /// everything untouched.
        /// </summary>
        private void ENCbutton14_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(this.Owner, "This is a Permanent Delete, are you sure you want to delete this record ? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    if (DatabaseManager.ConnectToDataBase() == true)
                    {
                        // Text after "--" is an SQL comment, so the statement deletes every row
                        // with that SUBMENUNUMBER and the LIMIT text has no effect.
                        string updatesql1 = " DELETE FROM TBLSUBMENU AS a where a.SUBMENUNUMBER=" + ENClistBox6.Items[ENClistBox4.SelectedIndex].ToString() + " -- LIMIT 1";

                        NpgsqlCommand command1 = new NpgsqlCommand(updatesql1, DatabaseManager.fbcon);


                        command1.ExecuteNonQuery();


                        // Selecting index 0 also sets tabENCorderid to 0 through the selection
                        // handler. The reload then lands on the first row instead of an index that
                        // may no longer exist after the list shrinks.
                        ENClistBox4.SelectedIndex = 0;
                        SubMenu_Load(sender, e);
                        MessageBox.Show(" Details Updated");
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ENCbutton14_Click");
                }
            }
        }
        /// <summary>
        /// Keeps tabENCorderid in step with the selection, enables the move buttons only where a
        /// neighbour exists, and copies the selected row from the parallel list boxes into the
        /// editor controls. With three items, index 0 disables ENCbutton10, index 2 disables
        /// ENCbutton9, and index 1 enables both.
        /// </summary>
        private void ENClistBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ENClistBox4.Items.Count > 0)
            {
                tabENCorderid = ENClistBox4.SelectedIndex;
            }
            if (ENClistBox4.SelectedIndex + 1 == ENClistBox4.Items.Count)
            {
                ENCbutton9.Enabled = false;
                ENCbutton9.BackColor = Color.MistyRose;
            }
            else
            {
                ENCbutton9.Enabled = true;
                ENCbutton9.BackColor = Color.Transparent;

            }
            if (ENClistBox4.SelectedIndex == 0)
            {
                ENCbutton10.Enabled = false;
                ENCbutton10.BackColor = Color.MistyRose;
            }
            else
            {
                ENCbutton10.Enabled = true;
                ENCbutton10.BackColor = Color.Transparent;
            }
            // SelectedIndex -1 means no selection, in which case the editor fields keep whatever
            // they held.
            if (ENClistBox4.SelectedIndex >= 0)
            {
                ENCtextBox1.Text = ENClistBox4.SelectedItem.ToString();
                ENCtextBox3.Text = ENClistBox1.Items[ENClistBox4.SelectedIndex].ToString();
                ENCnumericUpDown1.Value = Convert.ToDecimal(ENClistBox2.Items[ENClistBox4.SelectedIndex].ToString());
                ENCtextBox4.Text = ENClistBox8.Items[ENClistBox4.SelectedIndex].ToString();
                ENCbutton4.BackColor = ColorTranslator.FromHtml(ENClistBox3.Items[ENClistBox4.SelectedIndex].ToString());

                // Status "1" shows Orange "Active"; anything else shows WhiteSmoke "Not Active".
                // This matches what ENCbutton5_Click toggles and ENCbutton17_Click saves.
                if (ENClistBox7.Items[ENClistBox4.SelectedIndex].ToString() == "1")
                {
                    ENCbutton5.BackColor = Color.Orange;
                    ENCbutton5.Text = "Active";
                }
                else
                {
                    ENCbutton5.BackColor = Color.WhiteSmoke;
                    ENCbutton5.Text = "Not Active";
                }

                ENCcomboBox53.SelectedIndex = Convert.ToInt32(ENClistBox9.Items[ENClistBox4.SelectedIndex]);
                // The stored section ID is looked up in ENCcomboBox54id so the name at the same
                // index can be selected. A NULL section loads as an empty string, which matches no
                // ID (the "None" slot holds "-1"), so it falls back to index 0. The same happens
                // for an ID whose section was skipped or is no longer listed.
                if (ENCcomboBox54id.Items.IndexOf(ENClistBox10.Items[ENClistBox4.SelectedIndex]) >= 0)
                {
                    ENCcomboBox54.SelectedIndex = ENCcomboBox54id.Items.IndexOf(ENClistBox10.Items[ENClistBox4.SelectedIndex]);
                }
                else
                {
                    ENCcomboBox54.SelectedIndex = 0;
                }
                ENCcomboBox55.SelectedIndex = Convert.ToInt32(ENClistBox11.Items[ENClistBox4.SelectedIndex]);
                ENCcomboBox56.SelectedIndex = Convert.ToInt32(ENClistBox12.Items[ENClistBox4.SelectedIndex]);
            }



            // With an empty list there is nothing to save or move down, so those buttons are
            // greyed out.
            if (ENClistBox4.Items.Count == 0)
            {
                ENCbutton17.Enabled = false;
                ENCbutton17.BackColor = Color.MistyRose;
                ENCbutton9.Enabled = false;
                ENCbutton9.BackColor = Color.MistyRose;
            }
            else
            {
                ENCbutton17.Enabled = true;
                ENCbutton17.BackColor = Color.Transparent;

            }
        }

        /// <summary>
        /// Opens the on-screen keyboard seeded with the current name and, once the modal dialog
        /// closes, copies its value back into ENCtextBox1.
        /// </summary>
        private void ENCbutton1_Click(object sender, EventArgs e)
        {
            MelroLor.SharedObjects.Controls.Keyboard keyboard = new MelroLor.SharedObjects.Controls.Keyboard(ENCtextBox1.Text.ToString());
            keyboard.ShowDialog();
            ENCtextBox1.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        /// <summary>
        /// Sets the price through the numeric keyboard. FinalInputString goes through
        /// Convert.ToDecimal, so it must hold a number in the current culture's format.
        /// </summary>
        private void ENCbutton2_Click(object sender, EventArgs e)
        {
            var numericKeyBoard = new NumericKeyBoard();
            numericKeyBoard.ShowDialog();
            ENCnumericUpDown1.Value = Convert.ToDecimal(numericKeyBoard.FinalInputString);
            numericKeyBoard.Dispose();
        }

        /// <summary>
        /// Same as ENCbutton1_Click, for the second-language text in ENCtextBox3.
        /// </summary>
        private void ENCbutton3_Click(object sender, EventArgs e)
        {
            MelroLor.SharedObjects.Controls.Keyboard keyboard = new MelroLor.SharedObjects.Controls.Keyboard(ENCtextBox3.Text.ToString());
            keyboard.ShowDialog();
            ENCtextBox3.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        /// <summary>
        /// The chosen colour is kept as ENCbutton4's BackColor, which is what ENCbutton17_Click
        /// saves.
        /// </summary>
        private void ENCbutton4_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.ShowDialog();
            ENCbutton4.BackColor = Op4colorDialog1.Color;
        }

        /// <summary>
        /// Toggles the status. The colour itself is the state: WhiteSmoke for not active, Orange
        /// for active.
        /// </summary>
        private void ENCbutton5_Click(object sender, EventArgs e)
        {
            if (ENCbutton5.BackColor == Color.WhiteSmoke)
            {
                ENCbutton5.BackColor = Color.Orange;
                ENCbutton5.Text = "Active";
            }
            else
            {
                ENCbutton5.BackColor = Color.WhiteSmoke;
                ENCbutton5.Text = "Not Active";
            }
        }

        /// <summary>
        /// Opens the file picker in an Images folder under the application directory, creating that
        /// folder first if it is absent. The full path of the chosen file goes into ENCtextBox4 and
        /// is saved as the picture; cancelling keeps the previous path.
        /// </summary>
        private void ENCbutton6_Click(object sender, EventArgs e)
        {
            string dataDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Images\";
            if (!System.IO.Directory.Exists(dataDirectory))
            {
                System.IO.Directory.CreateDirectory(dataDirectory);
            }
            openFileDialog1.InitialDirectory = dataDirectory;
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                ENCtextBox4.Text = openFileDialog1.FileName;
            }
        }

        #region Menu Preferences

        /// <summary>
        /// Colour 1 is also copied into colours 2 and 3, so picking it first sets all three, and
        /// the other two handlers can then change only their own colour. Each colour handler and
        /// value-changed handler in this region ends by calling PreviewButton or PreviewMenuButton.
        /// </summary>
        private void nudButtonColor1_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.ShowDialog();
            btnButtonColor1.BackColor = Op4colorDialog1.Color;

            btnButtonColor2.BackColor = Op4colorDialog1.Color;

            btnButtonColor3.BackColor = Op4colorDialog1.Color;

            PreviewButton();
        }

        private void nudButtonColor2_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.ShowDialog();
            btnButtonColor2.BackColor = Op4colorDialog1.Color;
            PreviewButton();
        }

        private void nudButtonColor3_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.ShowDialog();
            btnButtonColor3.BackColor = Op4colorDialog1.Color;
            PreviewButton();
        }

        /// <summary>
        /// Size, corner and text-size changes only hand over to PreviewButton; they store nothing
        /// themselves.
        /// </summary>
        private void nudButtonHeight_ValueChanged(object sender, EventArgs e)
        {
            PreviewButton();
        }

        private void nudButtonWidth_ValueChanged(object sender, EventArgs e)
        {
            PreviewButton();
        }

        private void nudButtonCorner_ValueChanged(object sender, EventArgs e)
        {
            PreviewButton();
        }

        private void nudTextSize_ValueChanged(object sender, EventArgs e)
        {
            PreviewButton();
        }

        /// <summary>
        /// Unlike nudButtonColor1_Click, the first menu-button colour does not overwrite the other
        /// two; each of the three is set independently.
        /// </summary>
        private void btnMenuButtonColor1_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.ShowDialog();
            btnMenuButtonColor1.BackColor = Op4colorDialog1.Color;

            PreviewMenuButton();
        }

        private void btnMenuButtonColor2_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.ShowDialog();
            btnMenuButtonColor2.BackColor = Op4colorDialog1.Color;

            PreviewMenuButton();
        }

        private void btnMenuButtonColor3_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.ShowDialog();
            btnMenuButtonColor3.BackColor = Op4colorDialog1.Color;

            PreviewMenuButton();
        }

        private void nudMenuButtonHeight_ValueChanged(object sender, EventArgs e)
        {
            PreviewMenuButton();
        }

        private void nudMenuButtonWidth_ValueChanged(object sender, EventArgs e)
        {
            PreviewMenuButton();
        }

        private void nudButtonTextSize_ValueChanged(object sender, EventArgs e)
        {
            PreviewMenuButton();
        }

        private void nudMenuButtonCorner_ValueChanged(object sender, EventArgs e)
        {
            PreviewMenuButton();
        }

        /// <summary>
        /// These handlers take a MouseEventArgs signature and pass straight through to the
        /// apply-to-all methods.
        /// </summary>
        private void btnApplyStyletoAll_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            ApplyStyletoAllCategories();
        }


        private void btnApplyStyletoAllMenu_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            ApplyStyletoAllMenuItems();
        }


        #endregion

        #region Offers

        private void btnOfferNew_Click(object sender, EventArgs e)
        {
            NewOffer();
        }

        private void button117_Click(object sender, EventArgs e)
        {
            EditOffer();
        }

        /// <summary>
        /// Errors from DeleteOffer are logged with an empty location string.
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {

            try
            {
                DeleteOffer();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }

        private void button108_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills cmbOfferKitchenScreen with screens whose Status is 1, plus a "None" row with ID 0.
        /// The extra row is appended after the query results, so it appears last in the list.
        /// </summary>
        private void LoadOfferKitchenScreens()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    string sqlcmd = "";

                    sqlcmd = "SELECT a.SCREEN_ID, a.SCREEN_NAME FROM CHEFSCREEN AS a where a.Status=1";


                    DataTable offerdsItem = new DataTable();

                    new NpgsqlDataAdapter(new NpgsqlCommand(sqlcmd, DatabaseManager.fbcon)).Fill(offerdsItem);

                    DataRow row3 = offerdsItem.NewRow();
                    row3["SCREEN_ID"] = 0;
                    row3["SCREEN_NAME"] = "None";

                    offerdsItem.Rows.Add(row3);

                    // DisplayMember and ValueMember are set before DataSource, so the name and ID
                    // columns are in place when the list is attached.
                    cmbOfferKitchenScreen.DisplayMember = "SCREEN_NAME";
                    cmbOfferKitchenScreen.ValueMember = "SCREEN_ID";
                    cmbOfferKitchenScreen.DataSource = offerdsItem.DefaultView;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOfferKitchenScreens");
            }
        }

        /// <summary>
        /// Prepares the form for a new offer. It resets the fields, reloads main menus and both
        /// type lists, then leaves taboffertype as the only tab. The order matters, since
        /// InitNewOffer empties cmbMainMenuId before LoadOffeMainMenu checks its item count.
        /// </summary>
        private void NewOffer()
        {
            try
            {
                InitNewOffer();
                LoadOffeMainMenu();
                LoadOfferTypes();
                LoadOfferTypes2();


                tbOffers.TabPages.Clear();
                tbOffers.TabPages.Add(taboffertype);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "NewOffer");
            }
        }

        /// <summary>
        /// Resets the offer inputs to new-offer defaults: all four order types ticked, percentage
        /// discount selected, an empty name, zero price, an empty item grid and label90 set to
        /// "-1".
        /// </summary>
        private void InitNewOffer()
        {

            try
            {
                label94.Text = "";

                chkDelivery.Checked = true;
                chkTakeaway.Checked = true;
                chkEatIn.Checked = true;
                chkCollection.Checked = true;

                btnofferforecol.ForeColor = Color.Lavender;

                optDiscountpercent.Checked = true;
                txtOfferName.Text = "";
                nudPriceValue.Value = 0;



                dgvOfferItemList.Rows.Clear();
                cmbMainMenuId.Items.Clear();

                label90.Text = "-1";

                // Checked is set to false first so that setting it to true raises CheckedChanged
                // even when the box was already ticked.
                chkActiveDays.Checked = false;
                chkActiveDays.Checked = true;

                chkActivePeriod.Checked = false;
                chkActiveHours.Checked = false;
                chkActivePeriod.Checked = false;



            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitNewOffer");
            }
        }


        /// <summary>
        /// Fills the main-menu choices through offerAddButtons1, then enables button91 only when
        /// cmbMainMenuId ends up with at least one item.
        /// </summary>
        private void LoadOffeMainMenu()
        {
            try
            {

                string sqlcmd = "SELECT a.MMNUMBER, a.MMNAME FROM TBLMAINMENUS a order by a.MMORDER";

                offerAddButtons1(sqlcmd);

                if (cmbMainMenuId.Items.Count == 0)
                {
                    button91.Enabled = false;
                    button91.BackColor = Color.MistyRose;
                }
                else
                {
                    button91.Enabled = true;
                    button91.BackColor = Color.Transparent;

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "offerMainMenu_Load");
            }
        }

        private void LoadOfferTypes()
        {
            try
            {

                string sqlcmd = "SELECT a.TYPENUMBER, a.TYPENAME FROM TBLMENUTYPE a order by a.TYPEORDER";


                offerAddButtons89(sqlcmd);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "offerType_Load");
            }
        }

        /// <summary>
        /// Clears both button panels and the three selection labels, then loads type buttons with
        /// offerAddButtons2. The menu list is loaded only when that call returns true.
        /// </summary>
        private void LoadOfferTypes2()
        {
            try
            {
                panel41.Controls.Clear();
                panel42.Controls.Clear();
                label67.Text = "";
                label91.Text = "";
                label71.Text = "";

                string sqlcmd = "SELECT a.TYPENUMBER, a.TYPENAME FROM TBLMENUTYPE a   ORDER BY a.TYPEORDER ";



                if (offerAddButtons2(sqlcmd))
                {
                    LoadOfferMenu();
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOfferTypes2");
            }
        }

        /// <summary>
        /// Builds the menu query from label67.Text as the type number, so label67 must hold a
        /// number at this point. LoadOfferTypes2 empties label67 and calls this method only after
        /// offerAddButtons2 returns true. offerButtonsCheck runs after the menu buttons are added.
        /// </summary>
        private void LoadOfferMenu()
        {
            try
            {
                panel42.Controls.Clear();

                label71.Text = "";
                label79.Text = "";
                string sqlcmd = "SELECT a.MENUNUMBER, a.NAME FROM TBLMENU AS a where a.TYPENUMBER =" + label67.Text.ToString() + " ORDER BY a.MENUORDER  ";

                offerAddButtons3(sqlcmd);

                offerButtonsCheck();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOfferMenu");
            }




        }
        #endregion
    }
}
