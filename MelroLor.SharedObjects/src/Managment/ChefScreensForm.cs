/*
 * Keeps the CHEFSCREEN table in step with an editor form. On load it lists the workstation names
 * in the combo box and then the screens in the list box, keeping the screen rows in _screens in
 * the same order as the list items. Picking a list item copies that row into the boxes. Save
 * inserts a new row when nothing is selected and otherwise updates the selected row by SCREEN_ID.
 * Delete removes the selected row after a yes/no prompt. Both Save and Delete reload the list
 * afterwards, which selects the first screen again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls;
using Npgsql;

namespace MelroLor.SharedObjects.Managment
{
    /// <summary>
    /// Setup of the kitchen (chef) screens (CHEFSCREEN): each screen's name, the workstation it runs
    /// on, its licence key and licence telephone, and whether it is in use (STATUS 1). Only screens in
    /// use are offered to the menu categories and offers.
    /// </summary>
    public partial class ChefScreensForm : Form
    {
        /// <summary>
        /// Row i of this table is list item i in lbScreens, and the code finds the selected
        /// screen's row by that index. Only LoadScreens fills the table and the list, and it fills
        /// both together, so nothing else should add to or sort either one.
        /// </summary>
        private DataTable _screens = new DataTable();

        public ChefScreensForm()
        {
            InitializeComponent();
        }

        private void ChefScreensForm_Load(object sender, EventArgs e)
        {
            try
            {
                cmbWorkstation.Items.Clear();
                // The combo keeps its default editable style, so a workstation name that is not in
                // this list can still be typed and saved.
                foreach (DataRow row in DatabaseManager.ExecuteSelectStatement("SELECT WORKSTATION_NAME FROM WORKSTATION ORDER BY WORKSTATION_NAME").Rows)
                    cmbWorkstation.Items.Add(row[0].ToString());
                LoadScreens();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ChefScreensForm_Load");
            }
        }

        private void LoadScreens()
        {
            _screens = DatabaseManager.ExecuteSelectStatement("SELECT SCREEN_ID, SCREEN_NAME, WORKSTATION_NAME, LICENSE_KEY, LICENSE_TELEPHONE, STATUS FROM CHEFSCREEN ORDER BY SCREEN_ID");
            lbScreens.Items.Clear();
            foreach (DataRow row in _screens.Rows)
                lbScreens.Items.Add(row["SCREEN_NAME"].ToString());
            // Setting index 0 raises SelectedIndexChanged, which fills the boxes. An empty table
            // goes straight to new-screen mode, so the next Save inserts a row.
            if (lbScreens.Items.Count > 0)
                lbScreens.SelectedIndex = 0;
            else
                NewScreen();
        }

        private void lbScreens_SelectedIndexChanged(object sender, EventArgs e)
        {
            // NewScreen sets the index to -1, which also raises this handler. The boxes are then
            // left for NewScreen to clear.
            if (lbScreens.SelectedIndex < 0) return;
            DataRow row = _screens.Rows[lbScreens.SelectedIndex];
            txtScreenName.Text = row["SCREEN_NAME"].ToString();
            cmbWorkstation.Text = row["WORKSTATION_NAME"].ToString();
            txtLicenseKey.Text = row["LICENSE_KEY"].ToString();
            txtLicenseTelephone.Text = row["LICENSE_TELEPHONE"].ToString();
            // Only the text "1" counts as in use, and any other STATUS value leaves the box
            // unchecked.
            chkActive.Checked = row["STATUS"].ToString() == "1";
        }

        private void btnNew_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            NewScreen();
        }

        /// <summary>Empties the boxes; the next Save adds a screen.</summary>
        private void NewScreen()
        {
            // A selection of -1 is the only thing that tells Save to insert rather than update.
            lbScreens.SelectedIndex = -1;
            txtScreenName.Text = "";
            cmbWorkstation.Text = "";
            txtLicenseKey.Text = "";
            txtLicenseTelephone.Text = "";
            // A new screen starts as in use.
            chkActive.Checked = true;
        }

        /// <summary>Saves the boxes over the selected screen, or adds a new one when none is selected.</summary>
        private void btnSave_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (txtScreenName.Text.Trim() == "")
                {
                    MessageManager.ShowMessageBox("Please enter the screen's name");
                    return;
                }
                // If no connection can be made, the save stops without a message.
                if (!DatabaseManager.ConnectToDataBase()) return;
                NpgsqlCommand command;
                if (lbScreens.SelectedIndex < 0)
                {
                    command = new NpgsqlCommand("INSERT INTO CHEFSCREEN (SCREEN_NAME, WORKSTATION_NAME, LICENSE_KEY, LICENSE_TELEPHONE, STATUS) " +
                                                "VALUES (@screenName, @workstationName, @licenseKey, @licenseTelephone, @status)", DatabaseManager.fbcon);
                }
                else
                {
                    command = new NpgsqlCommand("UPDATE CHEFSCREEN SET SCREEN_NAME = @screenName, WORKSTATION_NAME = @workstationName, LICENSE_KEY = @licenseKey, " +
                                                "LICENSE_TELEPHONE = @licenseTelephone, STATUS = @status WHERE SCREEN_ID = @screenId", DatabaseManager.fbcon);
                    // SCREEN_ID comes from the row that matches the selection. The INSERT branch
                    // leaves SCREEN_ID out.
                    command.Parameters.AddWithValue("@screenId", Convert.ToInt32(_screens.Rows[lbScreens.SelectedIndex]["SCREEN_ID"]));
                }
                command.Parameters.AddWithValue("@screenName", txtScreenName.Text.Trim());
                command.Parameters.AddWithValue("@workstationName", cmbWorkstation.Text.Trim());
                command.Parameters.AddWithValue("@licenseKey", txtLicenseKey.Text.Trim());
                command.Parameters.AddWithValue("@licenseTelephone", txtLicenseTelephone.Text.Trim());
                // The value is stored as a short, 1 or 0, which matches the "1" text test when
                // rows are loaded.
                command.Parameters.AddWithValue("@status", (short)(chkActive.Checked ? 1 : 0));
                command.ExecuteNonQuery();
                LoadScreens();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save in Chef Screens");
            }
        }

        private void btnDelete_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (lbScreens.SelectedIndex < 0) return;
                if (!MessageManager.ShowYesNoMessageBox("Delete the chef screen " + lbScreens.SelectedItem + " ?")) return;
                var command = new NpgsqlCommand("DELETE FROM CHEFSCREEN WHERE SCREEN_ID = @screenId", DatabaseManager.fbcon);
                command.Parameters.AddWithValue("@screenId", Convert.ToInt32(_screens.Rows[lbScreens.SelectedIndex]["SCREEN_ID"]));
                command.ExecuteNonQuery();
                // Reloading selects the first remaining screen. If none remain, the boxes are
                // cleared for a new screen.
                LoadScreens();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Delete in Chef Screens");
            }
        }

        private void btnScreenNameKeyboard_Click(object sender, EventArgs e)
        {
            // The keyboard dialog starts from the current name, and its value replaces the text
            // once the dialog closes.
            var keyboard = new Keyboard(txtScreenName.Text);
            keyboard.ShowDialog();
            txtScreenName.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
