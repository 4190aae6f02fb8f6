/*
 * Event handlers for a settings form that edits two ordered lists, expense sections and printable
 * documents, plus handlers for a customer grid, toggle buttons, on-screen keyboard popups and a
 * web partner list. Each list is held in parallel list boxes filled in the same row order: the
 * visible name box, a hidden sort-order box, a hidden id box, and for documents also file-name and
 * printer boxes. An index in the visible box therefore addresses the same record in every box.
 * Selection handlers store that index in tabEXPorderid or tabSYSREPorderid; move, save and delete
 * handlers write through DatabaseManager.fbcon and then call the load method, which restores the
 * selection from the stored index. New-record mode is marked by the New button (EXPbutton12 or
 * SYSREPbutton12) being disabled, and the save handlers read its Enabled state to choose UPDATE or
 * INSERT.
 */
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using Npgsql;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class DatabaseSettings : Form
    {
        /// <summary>
        /// Records the selected index for later reloads and sets the up, down and save buttons for
        /// that position. Disabled buttons get a MistyRose background and enabled ones a
        /// Transparent background as a visual cue.
        /// </summary>
        private void EXPlistBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On an empty list SelectedIndex is -1, so the stored index keeps its previous value.
            if (EXPlistBox4.Items.Count > 0)
                tabEXPorderid = EXPlistBox4.SelectedIndex;
            // disable down button if selected index is last record.
            if (EXPlistBox4.SelectedIndex + 1 == EXPlistBox4.Items.Count)
            {
                // Example: with 5 items and index 4 selected, 4 + 1 == 5, so down is disabled
                // because no row lies below to swap with. With no items and index -1, -1 + 1 == 0
                // also disables it.
                EXPbutton9.Enabled = false;
                EXPbutton9.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                EXPbutton9.Enabled = true;
                EXPbutton9.BackColor = System.Drawing.Color.Transparent;
            }
            // disable up button if selected index is first record.
            if (EXPlistBox4.SelectedIndex == 0)
            {
                // Index 0 has no row above, so the up button is disabled there.
                EXPbutton10.Enabled = false;
                EXPbutton10.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                EXPbutton10.Enabled = true;
                EXPbutton10.BackColor = System.Drawing.Color.Transparent;
            }

            //load text based on item selected
            if (EXPlistBox4.SelectedIndex >= 0)
            {
                // SelectedItem is null when nothing is selected, hence the index guard.
                EXPtextBox2.Text = EXPlistBox4.SelectedItem.ToString();
            }
            if (EXPlistBox4.Items.Count == 0)
            {
                // With nothing to edit, save is disabled and down is disabled again, whatever the
                // checks above decided.
                EXPbutton17.Enabled = false;
                EXPbutton17.BackColor = System.Drawing.Color.MistyRose;
                EXPbutton9.Enabled = false;
                EXPbutton9.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                EXPbutton17.Enabled = true;
                EXPbutton17.BackColor = System.Drawing.Color.Transparent;
            }

        }

        /// <summary>
        /// Opens the on-screen Keyboard modally, seeded with the current text, and copies its value
        /// back once the dialog closes. The form is disposed explicitly because a form shown with
        /// ShowDialog is not disposed when it closes.
        /// </summary>
        private void EXPbutton8_Click(object sender, EventArgs e)
        {
            Keyboard frm = new Keyboard(EXPtextBox2.Text);
            frm.ShowDialog();
            EXPtextBox2.Text = Convert.ToString(frm.value);
            frm.Dispose();
        }
        /// <summary>
        /// Moves the selected expense section up by swapping its EXPENSES_ORDER value with the row
        /// above. Example: index 2 has order 30 and index 1 has order 20, so the selected row gets
        /// 20 and the neighbour gets 30. The up button is disabled at index 0, which keeps
        /// neighbourIndex at 0 or above.
        /// </summary>
        private void EXPbutton10_Click(object sender, EventArgs e)
        {
            int selectedIndex = EXPlistBox4.SelectedIndex;
            int neighbourIndex = EXPlistBox4.SelectedIndex - 1;

            // Order values come from EXPlistBox5 and ids from EXPlistBox6 at the same indexes as
            // the visible box.
            string selectedOrder = EXPlistBox5.Items[selectedIndex].ToString();
            string neighbourOrder = EXPlistBox5.Items[neighbourIndex].ToString();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string updateSelectedSql = "";
                    string updateNeighbourSql = "";
                    // update if Edit mode is true
                    if (EXPbutton12.Enabled)
                    {
                        // The chained assignment gives both statements the same prefix. They are
                        // built only outside new-record mode, that is, while EXPbutton12 is
                        // enabled.
                        updateSelectedSql = updateNeighbourSql = " update EXPENSES_SECTIONS set ";
                        // Each row receives the other row's order value, so the two rows trade
                        // places while the set of order values stays the same.
                        updateSelectedSql += "   EXPENSES_ORDER=" + neighbourOrder;
                        updateSelectedSql += " where  EXPENSES_ID=" + EXPlistBox6.Items[selectedIndex].ToString();
                        updateNeighbourSql += "   EXPENSES_ORDER=" + selectedOrder;
                        updateNeighbourSql += " where  EXPENSES_ID=" + EXPlistBox6.Items[neighbourIndex].ToString();
                    }


                    // The two updates run one after the other as separate statements on the shared
                    // connection.
                    NpgsqlCommand dcmd3 = new NpgsqlCommand(updateSelectedSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();


                    dcmd3 = new NpgsqlCommand(updateNeighbourSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();
                    // The neighbour index is the position the moved record now takes, so the
                    // reload can keep it selected.
                    tabEXPorderid = neighbourIndex;
                    Expenses_load(sender, e);
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }
        }
        /// <summary>
        /// Moves the selected expense section down by swapping EXPENSES_ORDER with the row below.
        /// Example: index 1 with order 20 and index 2 with order 30 become 30 and 20, and
        /// tabEXPorderid becomes 2.
        /// </summary>
        private void EXPbutton9_Click(object sender, EventArgs e)
        {
            int selectedIndex = EXPlistBox4.SelectedIndex;
            int neighbourIndex = EXPlistBox4.SelectedIndex + 1;

            // The down move mirrors the up move, with the neighbour at index + 1. The down button
            // is disabled on the last row because Items[neighbourIndex] would be past the end there.
            string selectedOrder = EXPlistBox5.Items[selectedIndex].ToString();
            string neighbourOrder = EXPlistBox5.Items[neighbourIndex].ToString();

            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string updateSelectedSql = "";
                    string updateNeighbourSql = "";
                    // update if Edit mode is true
                    if (EXPbutton12.Enabled)
                    {
                        updateSelectedSql = updateNeighbourSql = " update EXPENSES_SECTIONS set ";
                        updateSelectedSql += "   EXPENSES_ORDER=" + neighbourOrder;
                        updateSelectedSql += " where  EXPENSES_ID=" + EXPlistBox6.Items[selectedIndex].ToString();
                        updateNeighbourSql += "   EXPENSES_ORDER=" + selectedOrder;
                        updateNeighbourSql += " where  EXPENSES_ID=" + EXPlistBox6.Items[neighbourIndex].ToString();
                    }

                    NpgsqlCommand dcmd3 = new NpgsqlCommand(updateSelectedSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();

                    dcmd3 = new NpgsqlCommand(updateNeighbourSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();

                    // Points the stored selection at the row's new position, one lower, before
                    // reloading.
                    tabEXPorderid = neighbourIndex;
                    Expenses_load(sender, e);
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }
        }
        /// <summary>
        /// Enters new-record mode by disabling this button; EXPbutton17_Click then reads that state
        /// and inserts instead of updating. It also disables delete, the list and the move buttons,
        /// so the selection cannot change while the new description is typed.
        /// </summary>
        private void EXPbutton12_Click(object sender, EventArgs e)
        {
            //for new record
            if (EXPlistBox4.Items.Count == 0)
            {
                // On an empty list the load left the text box, save and cancel disabled; they are
                // enabled here so a first record can be entered.
                EXPtextBox2.Enabled = true;
                EXPbutton17.Enabled = true;
                EXPbutton17.BackColor = System.Drawing.Color.Transparent;
                EXPbutton13.Enabled = true;
                EXPbutton13.BackColor = System.Drawing.Color.Transparent;
            }
            // The description box is cleared for the new entry, and the keyboard button is enabled
            // to fill it.
            EXPtextBox2.Text = "";
            EXPbutton12.Enabled = false;
            EXPbutton14.Enabled = false;
            EXPlistBox4.Enabled = false;

            EXPbutton10.Enabled = false;
            EXPbutton9.Enabled = false;

            EXPbutton12.BackColor = System.Drawing.Color.MistyRose;
            EXPbutton14.BackColor = System.Drawing.Color.MistyRose;
            EXPbutton10.BackColor = System.Drawing.Color.MistyRose;
            EXPbutton9.BackColor = System.Drawing.Color.MistyRose;
            EXPbutton8.Enabled = true;
        }
        private void EXPbutton17_Click(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string supstr = "";
                    // update if Edit mode is true
                    if (EXPbutton12.Enabled)
                    {
                        supstr = " update EXPENSES_SECTIONS set ";
                        supstr += "   EXPENSES_DESC=@desc";
                        // The row id is taken from the hidden id box at the visible box's selected
                        // index.
                        supstr += " where  EXPENSES_ID=" + EXPlistBox6.Items[EXPlistBox4.SelectedIndex].ToString();
                    }
                    // otherwise new record
                    else
                    {
                        // The insert supplies only EXPENSES_DESC.
                        supstr = "INSERT INTO EXPENSES_SECTIONS (EXPENSES_DESC) VALUES ( ";
                        supstr += " @desc";
                        supstr += " )";
                    }

                    NpgsqlCommand dcmd3 = new NpgsqlCommand(supstr, DatabaseManager.fbcon);
                    dcmd3.Parameters.AddWithValue("@desc", EXPtextBox2.Text);
                    dcmd3.ExecuteNonQuery();
                    if (EXPlistBox4.Items.Count > 0)
                    {
                        // Setting SelectedIndex fires EXPlistBox4_SelectedIndexChanged, which
                        // stores the same index again.
                        EXPlistBox4.SelectedIndex = tabEXPorderid;
                    }
                    if (!EXPbutton12.Enabled)
                        tabEXPorderid = EXPlistBox4.Items.Count;
                    Expenses_load(sender, e);
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }

        }
        /// <summary>
        /// Deletes the selected section after an OK/Cancel confirmation owned by this form's Owner;
        /// only OK proceeds.
        /// </summary>
        private void EXPbutton14_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this.Owner, "This is a Permanent Delete, are you sure you want to delete this record ? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                try
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // Everything after -- is an SQL comment, so the statement deletes every
                        // row with that EXPENSES_ID and has no LIMIT.
                        NpgsqlCommand dcmd3 = new NpgsqlCommand(" DELETE FROM EXPENSES_SECTIONS AS a " +
                            "where a.EXPENSES_ID=" + EXPlistBox6.Items[EXPlistBox4.SelectedIndex].ToString() + " -- LIMIT 1"
                            , DatabaseManager.fbcon);
                        dcmd3.ExecuteNonQuery();

                        // Setting index 0 on the still-filled list fires the selection handler,
                        // which stores 0, so the reload starts at the first row.
                        EXPlistBox4.SelectedIndex = 0;
                        Expenses_load(sender, e);
                        // The message is shown only after the delete and reload succeed; an
                        // exception skips it and is logged.
                        MessageBox.Show(" Details Updated");
                    }
                }
                catch (Exception eobj)
                {
                    ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
                }
            }
        }
        /// <summary>
        /// Cancel reloads from the database, which discards unsaved text.
        /// </summary>
        private void EXPbutton13_Click(object sender, EventArgs e)
        {
            Expenses_load(sender, e);
        }
        private void EXPbutton18_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Fills the document list boxes from DOCUMENTS, ordered by DOCSORT, and enables or
        /// disables the editing controls based on whether any rows exist.
        /// </summary>
        private void SYSREP_load(object sender, EventArgs e)
        {
            // Printers are loaded first so that the combo holds the names before the selection
            // handler looks a document's printer up in it.
            LoadPrinters();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dt = new DataTable();
                    NpgsqlCommand dcmd = new NpgsqlCommand("SELECT a.DOCUMENT_ID, a.DOCUMENT_NAME,a.DOCSORT, a.DOC_FILE_NAME, a.DEFAULT_PRINTER FROM DOCUMENTS a order by a.DOCSORT", DatabaseManager.fbcon);
                    // The reader is read fully into a DataTable and closed before any other
                    // command uses the same connection; Npgsql allows only one open reader per
                    // connection.
                    NpgsqlDataReader dread = dcmd.ExecuteReader(System.Data.CommandBehavior.Default);
                    dt.Load(dread);
                    dread.Close();


                    // All five boxes are cleared together so that their indexes stay aligned row
                    // for row.
                    SYSREPlistBox4.Items.Clear();
                    SYSREPlistBox5.Items.Clear();
                    SYSREPlistBox6.Items.Clear();
                    SYSREPlistBox7.Items.Clear();
                    SYSREPlistBox8.Items.Clear();

                    this.SYSREPlistBox4.Enabled = true;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Column map: box 4 gets DOCUMENT_NAME, box 5 DOCSORT, box 6 DOCUMENT_ID,
                        // box 7 DOC_FILE_NAME and box 8 DEFAULT_PRINTER.
                        SYSREPlistBox4.Items.Add(dt.Rows[i][1].ToString());
                        SYSREPlistBox5.Items.Add(dt.Rows[i][2].ToString());
                        SYSREPlistBox6.Items.Add(dt.Rows[i][0].ToString());
                        SYSREPlistBox7.Items.Add(dt.Rows[i][3].ToString());
                        // A database null reads as DBNull, whose ToString is empty, so it takes
                        // the first branch. It is shown as "Default Printer", the same text
                        // LoadPrinters puts at combo index 0.
                        if (dt.Rows[i][4].ToString() == "" || dt.Rows[i][4] == null)
                        {
                            SYSREPlistBox8.Items.Add("Default Printer");
                        }
                        else
                        {
                            SYSREPlistBox8.Items.Add(dt.Rows[i][4].ToString());
                        }
                    }
                    SYSREPbutton12.BackColor = System.Drawing.Color.Transparent;
                    SYSREPbutton14.BackColor = System.Drawing.Color.Transparent;
                    // Re-enabling the New button ends new-record mode, so later saves update
                    // again.
                    SYSREPbutton12.Enabled = true;

                    // enable and disable if zero records.
                    if (SYSREPlistBox4.Items.Count > 0)
                    {
                        // Restores the stored selection. Example: after moving the row at index 3
                        // up, the stored value is 2 and index 2 is selected. Setting SelectedIndex
                        // fires the selection handler, which fills the name, file and printer
                        // fields.
                        if (tabSYSREPorderid != 0)
                        {
                            SYSREPlistBox4.SelectedIndex = tabSYSREPorderid;
                        }
                        else
                        {
                            SYSREPlistBox4.SelectedIndex = 0;
                        }
                        SYSREPtextBox2.Enabled = true;
                        SYSREPtextBox3.Enabled = true;
                        SYSREPbutton8.Enabled = true;
                        SYSREPbutton14.Enabled = true;
                        SYSREPbutton20.Enabled = true;
                        PrinterNameComboBox.Enabled = true;
                        SYSREPbutton21.Enabled = true;
                        SYSREPbutton22.Enabled = true;
                        SYSREPbutton17.Enabled = true;
                        SYSREPbutton17.BackColor = System.Drawing.Color.Transparent;
                        SYSREPbutton13.Enabled = true;
                        SYSREPbutton13.BackColor = System.Drawing.Color.Transparent;
                    }
                    else
                    {
                        // With no documents, the fields are cleared and every editing control
                        // except New is disabled, so the only action left is adding a record.
                        SYSREPbutton13.Enabled = false;
                        SYSREPbutton13.BackColor = System.Drawing.Color.MistyRose;
                        SYSREPtextBox2.Text = "";
                        SYSREPtextBox3.Text = "";
                        SYSREPbutton10.Enabled = false;
                        SYSREPbutton9.Enabled = false;
                        SYSREPtextBox2.Enabled = false;
                        SYSREPtextBox3.Enabled = false;
                        SYSREPbutton8.Enabled = false;
                        SYSREPbutton14.Enabled = false;
                        SYSREPbutton20.Enabled = false;
                        PrinterNameComboBox.Enabled = false;
                        SYSREPbutton21.Enabled = false;
                        SYSREPbutton22.Enabled = false;
                        SYSREPbutton17.Enabled = false;
                        SYSREPbutton17.BackColor = System.Drawing.Color.MistyRose;
                        SYSREPbutton14.BackColor = System.Drawing.Color.MistyRose;
                        SYSREPbutton10.BackColor = System.Drawing.Color.MistyRose;
                        SYSREPbutton9.BackColor = System.Drawing.Color.MistyRose;
                    }
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }
        }
        /// <summary>
        /// Rebuilds the printer combo with "Default Printer" at index 0 followed by each installed
        /// printer name. The save handler maps index 0 to a null DEFAULT_PRINTER. If no printers
        /// are installed, the combo is left unchanged and a message is shown.
        /// </summary>
        private void LoadPrinters()
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    PrinterNameComboBox.Items.Clear();
                    PrinterNameComboBox.Items.Add("Default Printer");
                    foreach (string sPrinterName in PrinterSettings.InstalledPrinters)
                    {
                        PrinterNameComboBox.Items.Add(sPrinterName);
                    }
                }
                else
                {
                    MessageBox.Show("Printer not found!");
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }
        }
        /// <summary>
        /// Same role as the expense selection handler. It also loads the file path from box 7 and
        /// selects the stored printer in the combo.
        /// </summary>
        private void SYSREPlistBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SYSREPlistBox4.Items.Count > 0)
                tabSYSREPorderid = SYSREPlistBox4.SelectedIndex;
            // disable down button if selected index is last record.
            if (SYSREPlistBox4.SelectedIndex + 1 == SYSREPlistBox4.Items.Count)
            {
                SYSREPbutton9.Enabled = false;
                SYSREPbutton9.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                SYSREPbutton9.Enabled = true;
                SYSREPbutton9.BackColor = System.Drawing.Color.Transparent;
            }
            // disable up button if selected index is first record.
            if (SYSREPlistBox4.SelectedIndex == 0)
            {
                SYSREPbutton10.Enabled = false;
                SYSREPbutton10.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                SYSREPbutton10.Enabled = true;
                SYSREPbutton10.BackColor = System.Drawing.Color.Transparent;
            }

            //load text based on item selected
            if (SYSREPlistBox4.SelectedIndex >= 0)
            {
                SYSREPtextBox2.Text = SYSREPlistBox4.SelectedItem.ToString();
                SYSREPtextBox3.Text = SYSREPlistBox7.Items[SYSREPlistBox4.SelectedIndex].ToString();
                // IndexOf returns -1 when the stored printer name is not an installed printer,
                // which leaves the combo with no selection.
                PrinterNameComboBox.SelectedIndex = PrinterNameComboBox.Items.IndexOf(SYSREPlistBox8.Items[SYSREPlistBox4.SelectedIndex].ToString());
            }
            if (SYSREPlistBox4.Items.Count == 0)
            {
                SYSREPbutton17.Enabled = false;
                SYSREPbutton17.BackColor = System.Drawing.Color.MistyRose;
                SYSREPbutton9.Enabled = false;
                SYSREPbutton9.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                SYSREPbutton17.Enabled = true;
                SYSREPbutton17.BackColor = System.Drawing.Color.Transparent;
            }
        }
        /// <summary>
        /// On-screen keyboard for the document name; it works like EXPbutton8_Click.
        /// </summary>
        private void SYSREPbutton8_Click(object sender, EventArgs e)
        {
            Keyboard frm = new Keyboard(SYSREPtextBox2.Text);
            frm.ShowDialog();
            SYSREPtextBox2.Text = Convert.ToString(frm.value);
            frm.Dispose();
        }
        /// <summary>
        /// Moves the selected document up by swapping DOCSORT with the row above. Example: index 1
        /// (DOCSORT 5) and index 0 (DOCSORT 3) become 3 and 5, and tabSYSREPorderid becomes 0.
        /// </summary>
        private void SYSREPbutton10_Click(object sender, EventArgs e)
        {
            int selectedIndex = SYSREPlistBox4.SelectedIndex;
            int neighbourIndex = SYSREPlistBox4.SelectedIndex - 1;

            string selectedOrder = SYSREPlistBox5.Items[selectedIndex].ToString();
            string neighbourOrder = SYSREPlistBox5.Items[neighbourIndex].ToString();

            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string updateSelectedSql = "";
                    string updateNeighbourSql = "";
                    // update if Edit mode is true
                    if (SYSREPbutton12.Enabled)
                    {
                        // Built only outside new-record mode; ids come from SYSREPlistBox6 at the
                        // matching indexes.
                        updateSelectedSql = updateNeighbourSql = " update DOCUMENTS set ";
                        updateSelectedSql += "   DOCSORT=" + neighbourOrder;
                        updateSelectedSql += " where  DOCUMENT_ID=" + SYSREPlistBox6.Items[selectedIndex].ToString();
                        updateNeighbourSql += "   DOCSORT=" + selectedOrder;
                        updateNeighbourSql += " where  DOCUMENT_ID=" + SYSREPlistBox6.Items[neighbourIndex].ToString();
                    }


                    NpgsqlCommand dcmd3 = new NpgsqlCommand(updateSelectedSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();


                    dcmd3 = new NpgsqlCommand(updateNeighbourSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();
                    // SYSREP_load selects this index, so the moved document stays selected at its
                    // new position.
                    tabSYSREPorderid = neighbourIndex;
                    SYSREP_load(sender, e);
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }
        }
        /// <summary>
        /// Moves the selected document down by swapping DOCSORT with the row below. The down button
        /// is disabled on the last row.
        /// </summary>
        private void SYSREPbutton9_Click(object sender, EventArgs e)
        {
            int selectedIndex = SYSREPlistBox4.SelectedIndex;
            int neighbourIndex = SYSREPlistBox4.SelectedIndex + 1;

            string selectedOrder = SYSREPlistBox5.Items[selectedIndex].ToString();
            string neighbourOrder = SYSREPlistBox5.Items[neighbourIndex].ToString();

            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string updateSelectedSql = "";
                    string updateNeighbourSql = "";
                    // update if Edit mode is true
                    if (SYSREPbutton12.Enabled)
                    {
                        updateSelectedSql = updateNeighbourSql = " update DOCUMENTS set ";
                        updateSelectedSql += "   DOCSORT=" + neighbourOrder;
                        updateSelectedSql += " where  DOCUMENT_ID=" + SYSREPlistBox6.Items[selectedIndex].ToString();
                        updateNeighbourSql += "   DOCSORT=" + selectedOrder;
                        updateNeighbourSql += " where  DOCUMENT_ID=" + SYSREPlistBox6.Items[neighbourIndex].ToString();
                    }

                    NpgsqlCommand dcmd3 = new NpgsqlCommand(updateSelectedSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();

                    dcmd3 = new NpgsqlCommand(updateNeighbourSql, DatabaseManager.fbcon);
                    dcmd3.ExecuteNonQuery();

                    // Points the stored selection one row lower, where the document now sits.
                    tabSYSREPorderid = neighbourIndex;
                    SYSREP_load(sender, e);
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }
        }
        /// <summary>
        /// Enters new-record mode for documents. It clears the name and file path and resets the
        /// printer to "Default Printer" (index 0). It also enables browse, preview and design so
        /// that a report file can be chosen before saving. The list and the move and delete buttons
        /// stay locked until SYSREP_load re-enables them.
        /// </summary>
        private void SYSREPbutton12_Click(object sender, EventArgs e)
        {
            //for new record
            if (SYSREPlistBox4.Items.Count == 0)
            {
                SYSREPtextBox2.Enabled = true;
                SYSREPtextBox3.Enabled = true;
                SYSREPbutton17.Enabled = true;
                SYSREPbutton17.BackColor = System.Drawing.Color.Transparent;
                SYSREPbutton13.Enabled = true;
                SYSREPbutton13.BackColor = System.Drawing.Color.Transparent;
            }
            SYSREPtextBox2.Text = "";
            SYSREPtextBox3.Text = "";
            SYSREPbutton12.Enabled = false;
            SYSREPbutton14.Enabled = false;
            SYSREPlistBox4.Enabled = false;

            SYSREPbutton10.Enabled = false;
            SYSREPbutton9.Enabled = false;

            SYSREPbutton12.BackColor = System.Drawing.Color.MistyRose;
            SYSREPbutton14.BackColor = System.Drawing.Color.MistyRose;
            SYSREPbutton10.BackColor = System.Drawing.Color.MistyRose;
            SYSREPbutton9.BackColor = System.Drawing.Color.MistyRose;
            SYSREPbutton8.Enabled = true;
            SYSREPbutton20.Enabled = true;
            PrinterNameComboBox.Enabled = true;
            PrinterNameComboBox.SelectedIndex = 0;
            SYSREPbutton21.Enabled = true;
            SYSREPbutton22.Enabled = true;
        }
        /// <summary>
        /// Saves the document's name, file path and printer, updating the selected row or inserting
        /// a new one depending on whether SYSREPbutton12 is enabled.
        /// </summary>
        private void SYSREPbutton17_Click(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string supstr = "";
                    // update if Edit mode is true
                    if (SYSREPbutton12.Enabled)
                    {
                        supstr = " update DOCUMENTS set ";
                        supstr += "   DOCUMENT_NAME=@docname";
                        supstr += ",   DOC_FILE_NAME=@docfile";
                        // Combo index 0 ("Default Printer") is stored as SQL null, so no @printer
                        // parameter is needed for it.
                        if (PrinterNameComboBox.SelectedIndex == 0)
                        {
                            supstr += ",   DEFAULT_PRINTER=null ";
                        }
                        else
                        {
                            supstr += ",   DEFAULT_PRINTER=@printer";
                        }
                        supstr += " where  DOCUMENT_ID=" + SYSREPlistBox6.Items[SYSREPlistBox4.SelectedIndex].ToString();
                    }
                    // otherwise new record
                    else
                    {
                        // The insert supplies no DOCSORT value.
                        supstr = "INSERT INTO DOCUMENTS (DOCUMENT_NAME,DOC_FILE_NAME,DEFAULT_PRINTER) VALUES ( ";
                        supstr += " @docname";
                        supstr += ", @docfile";
                        if (PrinterNameComboBox.SelectedIndex == 0)
                        {
                            supstr += ", null";
                        }
                        else
                        {
                            supstr += ", @printer";
                        }
                        supstr += " )";
                    }

                    NpgsqlCommand dcmd3 = new NpgsqlCommand(supstr, DatabaseManager.fbcon);
                    dcmd3.Parameters.AddWithValue("@docname", SYSREPtextBox2.Text);
                    dcmd3.Parameters.AddWithValue("@docfile", SYSREPtextBox3.Text);
                    if (PrinterNameComboBox.SelectedIndex != 0)
                    {
                        // Any index other than 0 binds @printer. Example: when the stored name was
                        // not found, the index is -1, so the name from box 8 is bound instead and
                        // the saved printer is kept unchanged.
                        dcmd3.Parameters.AddWithValue("@printer", PrinterNameComboBox.SelectedIndex > 0 ? PrinterNameComboBox.Items[PrinterNameComboBox.SelectedIndex].ToString() : SYSREPlistBox8.Items[SYSREPlistBox4.SelectedIndex].ToString());
                    }
                    dcmd3.ExecuteNonQuery();
                    if (SYSREPlistBox4.Items.Count > 0)
                    {
                        // Fires the selection handler with the stored index before the reload.
                        SYSREPlistBox4.SelectedIndex = tabSYSREPorderid;
                    }
                    if (!SYSREPbutton12.Enabled)
                        tabSYSREPorderid = SYSREPlistBox4.Items.Count;
                    SYSREP_load(sender, e);
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
            }

        }
        /// <summary>
        /// Deletes the selected document after confirmation, using its id from SYSREPlistBox6. The
        /// -- LIMIT 1 text is an SQL comment.
        /// </summary>
        private void SYSREPbutton14_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this.Owner, "This is a Permanent Delete, are you sure you want to delete this record ? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                try
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        NpgsqlCommand dcmd3 = new NpgsqlCommand(" DELETE FROM DOCUMENTS AS a " +
                            "where a.DOCUMENT_ID=" + SYSREPlistBox6.Items[SYSREPlistBox4.SelectedIndex].ToString() + " -- LIMIT 1"
                            , DatabaseManager.fbcon);
                        dcmd3.ExecuteNonQuery();

                        // Stores index 0 through the selection handler so the reload selects the
                        // first remaining document.
                        SYSREPlistBox4.SelectedIndex = 0;
                        SYSREP_load(sender, e);
                        MessageBox.Show(" Details Updated");
                    }
                }
                catch (Exception eobj)
                {
                    ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "");
                }
            }
        }
        /// <summary>
        /// Reloads from the database, which discards unsaved edits and ends new-record mode.
        /// </summary>
        private void SYSREPbutton13_Click(object sender, EventArgs e)
        {
            SYSREP_load(sender, e);
        }
        private void SYSREPbutton18_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the file dialog in the Docs folder under the application's base directory and
        /// creates that folder if it is missing. The chosen full path goes into the file box and is
        /// written to DOC_FILE_NAME on save. Cancelling leaves the box unchanged.
        /// </summary>
        private void SYSREPbutton20_Click(object sender, EventArgs e)
        {
            string SelectedFolder = AppDomain.CurrentDomain.BaseDirectory + @"Docs\";
            if (!System.IO.Directory.Exists(SelectedFolder))
                System.IO.Directory.CreateDirectory(SelectedFolder);
            openFileDialog1.InitialDirectory = SelectedFolder;
            if (!(openFileDialog1.ShowDialog() == DialogResult.Cancel))
            {
                SYSREPtextBox3.Text = openFileDialog1.FileName;
            }
        }

        private void SYSREPbutton22_Click(object sender, EventArgs e)
        {
            // Only a non-empty path ending in ".mrt" is used; the EndsWith check is
            // case-sensitive. The file must also exist before the report is loaded and previewed.
            if (SYSREPtextBox3.Text != "" && SYSREPtextBox3.Text.EndsWith(".mrt"))
            {
                if (System.IO.File.Exists(SYSREPtextBox3.Text))
                {
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(SYSREPtextBox3.Text);
                    report.Show();
                }
            }
        }

        /// <summary>
        /// Opens the chosen .mrt report file in the report designer, with the same path checks as
        /// preview. Errors are logged with this handler's name.
        /// </summary>
        private void SYSREPbutton21_Click(object sender, EventArgs e)
        {
            try
            {
                if (SYSREPtextBox3.Text != "" && SYSREPtextBox3.Text.EndsWith(".mrt"))
                {
                    if (System.IO.File.Exists(SYSREPtextBox3.Text))
                    {
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(SYSREPtextBox3.Text);
                        report.Design();
                    }
                }
            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "SYSREPbutton21_Click");
            }
        }
        /// <summary>
        /// One-way switch: the first click sets "Yes" with a LightGreen background, and later
        /// clicks change nothing.
        /// </summary>
        private void btnIsDefaultUser_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Text != "Yes")
            {
                button.Text = "Yes";
                button.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        private void tsbEditCustomer_Click(object sender, EventArgs e)
        {
            EditCustomer();
        }

        private void tsbDeleteCustomer_Click(object sender, EventArgs e)
        {
            DeleteCustomer();
        }

        private void tsbNewCustomer_Click(object sender, EventArgs e)
        {
            NewCustomer();
        }

        private void tsbExportCustomers_Click(object sender, EventArgs e)
        {
            CopyData2Excel();
        }

        private void DGVCustomers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Reads the customer id from cell 0 of the first selected row and loads that customer's
        /// addresses. Convert.ToInt32 turns a null cell into 0.
        /// </summary>
        private void DGVCustomers_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (DGVCustomers.SelectedRows.Count > 0)
                {
                    int irow = Convert.ToInt32(DGVCustomers.SelectedRows[0].Index);
                    int cid = Convert.ToInt32(DGVCustomers.Rows[irow].Cells[0].Value);
                    FillAddressDetail(cid);
                }

            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "DGVCustomers_SelectionChanged");
            }
        }

        /// <summary>
        /// Binds every CUSTOMER_ADDRESSES column for the customer to the detail grid, then hides
        /// the id columns and relabels the three POST_CODE_* columns for display. The columns are
        /// looked up by name, so a missing column throws, and the exception is logged.
        /// </summary>
        private void FillAddressDetail(int CustomerId)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dt = new DataTable();

                    NpgsqlCommand dcmd = new NpgsqlCommand("Select *  FROM CUSTOMER_ADDRESSES WHERE CUSTOMER_ID=" + CustomerId.ToString(), DatabaseManager.fbcon);
                    NpgsqlDataReader dread = dcmd.ExecuteReader(CommandBehavior.Default);
                    dt.Load(dread);
                    dread.Close();


                    dgvCustomerDetail.DataSource = dt;
                    // Binding the DataTable regenerates the columns, so this layout is reapplied
                    // on every call.
                    dgvCustomerDetail.Columns[0].FillWeight = 10;
                    dgvCustomerDetail.Columns["ADDRESS_ID"].Visible = false;
                    dgvCustomerDetail.Columns["CUSTOMER_ID"].Visible = false;
                    dgvCustomerDetail.Columns["POST_CODE_DISTRICT"].HeaderText = "House Number";
                    dgvCustomerDetail.Columns["POST_CODE_SECTOR"].HeaderText = "Street";
                    dgvCustomerDetail.Columns["POST_CODE_SUB_SECTOR"].HeaderText = "Building Name";
                }

            }
            catch (Exception eobj)
            {
                ErrorManager.WriteToErrorLog(eobj.Message, eobj.StackTrace, "FillAddressDetail");
            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Toggles between "No" with MistyRose and "Yes" with LightGreen. Any text other than "Yes"
        /// counts as "No" and becomes "Yes".
        /// </summary>
        private void btnRefundOrder_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            if (button.Text == "Yes")
            {
                button.Text = "No";
                button.BackColor = System.Drawing.Color.MistyRose;

            }
            else
            {
                button.Text = "Yes";
                button.BackColor = System.Drawing.Color.LightGreen;
            }
        }
        private void txtemppassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            //only numeric value
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
            {
                // Marking the key as handled drops any character that is neither a digit nor a
                // control key such as Backspace. Pasted text does not raise KeyPress and is not
                // filtered here.
                e.Handled = true;
            }
        }
        /// <summary>
        /// On-screen keyboard for the partner name, using the same pattern as the other keyboard
        /// buttons.
        /// </summary>
        private void btnkeyboard1_Click(object sender, EventArgs e)
        {
            Keyboard frm = new Keyboard(txtPartnerName.Text);
            frm.ShowDialog();
            txtPartnerName.Text = Convert.ToString(frm.value);
            frm.Dispose();
        }
        /// <summary>
        /// On-screen keyboard for the partner remarks.
        /// </summary>
        private void btnkeyboard2_Click(object sender, EventArgs e)
        {
            Keyboard frm = new Keyboard(txtPartnerRemarks.Text);
            frm.ShowDialog();
            txtPartnerRemarks.Text = Convert.ToString(frm.value);
            frm.Dispose();
        }
        /// <summary>
        /// Fills lbWebPartners with IWebPartners objects, showing each one's PartnerName. A null
        /// result leaves the list empty.
        /// </summary>
        private void LoadWebPartners()
        {
            IList<SharedObjects.CustomerManagement.Models.IWebPartners> ds = new SharedObjects.CustomerManagement.Models.WebPartners().LoadWebPartners();
            lbWebPartners.Items.Clear();
            if (ds != null)
            {
                lbWebPartners.Items.AddRange(ds.ToArray());
            }
            lbWebPartners.DisplayMember = "PartnerName";
            lbWebPartners.ValueMember = "PartnerId";
            // When at least one partner exists, the first is selected and bEditMode is set to
            // true. An empty list leaves bEditMode at its previous value.
            if (lbWebPartners.Items.Count > 0)
            {
                lbWebPartners.SelectedIndex = 0;
                bEditMode = true;
            }
        }
    }
}
