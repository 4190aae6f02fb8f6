/*
 * Backs the settings tabs for web partners, kitchen messages, VAT rates and three Yes/No toggle
 * buttons. Partners and kitchen messages are edited the same way: picking a list entry fills the
 * input boxes and sets an edit flag, New clears the boxes and the flag, Save inserts or updates
 * depending on that flag, and Delete asks for confirmation first. VAT rows can only be added or
 * deleted. Every change reloads its list from the database. Partners go through the IWebPartners
 * object, while kitchen messages and VAT rows are written as SQL text through DatabaseManager.
 * Free text can be typed on a modal Keyboard dialog whose value is copied back into the box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using MelroLor.SharedObjects.CustomerManagement.Models;

namespace MelroLor.Forms
{
    public partial class DatabaseSettings : Form
    {
        /// <summary>
        /// Builds a partner from the form fields, with apostrophes turned into backticks. With
        /// bEditMode set, the record is updated under the PartnerId of the selected list entry;
        /// otherwise a new one is saved. Either way the list is reloaded.
        /// </summary>
        private void btnSavePartner_Click(object sender, EventArgs e)
        {
            IWebPartners webPartners = new WebPartners();
            webPartners.PartnerName = txtPartnerName.Text.Trim().Replace("'", "`");
            webPartners.ParterRemarks = txtPartnerRemarks.Text.Trim().Replace("'", "`");
            webPartners.IsDefault = chkSetDefault.Checked;

            // Convert.ToString turns a missing combo selection into an empty string rather than
            // null.
            webPartners.PartnerWebLink = Convert.ToString(cmbPartnerLink.SelectedItem);

            if (!bEditMode)
            {
                webPartners.SaveWebpartner();
            }
            else {
                // The id is read from the list's current selection, so the entry picked before
                // editing must still be selected when Save is pressed.
                webPartners.PartnerId = ((IWebPartners)lbWebPartners.SelectedItem).PartnerId;
                webPartners.UpdateWebPartner();
            }
            this.LoadWebPartners();
        }

        private void btnDeletePartner_Click(object sender, EventArgs e)
        {
            // Nothing happens unless an entry is selected and the user answers Yes.
            if(lbWebPartners.SelectedItems.Count>0 && MessageManager.ShowYesNoMessageBox("Are you sure you want to delete selected record ?"))
            {
                IWebPartners webPartners = new WebPartners();
                webPartners.PartnerId = ((IWebPartners)lbWebPartners.SelectedItem).PartnerId;
                // IsDefault is taken from the list item, not re-read from the database. A default
                // partner is refused, so it must first be saved as non-default before it can be
                // deleted.
                webPartners.IsDefault = ((IWebPartners)lbWebPartners.SelectedItem).IsDefault;
                if (webPartners.IsDefault)
                    MessageManager.ShowMessageBox("This is default partner, please make it non default if you want to delete it !");
                else
                {
                    webPartners.DeleteWebPartner();
                    this.LoadWebPartners();
                }
            }
        }

        private void btnNewPartner_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes the next Save insert a new partner instead of updating the
            // selected one.
            bEditMode = false;
            this.ResetValues();
        }

        private void lbWebPartners_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the full record for the picked entry. The boxes are filled and bEditMode set
            // only when a record comes back, so a null result leaves the previous mode in place.
            IWebPartners webPartners = ((IWebPartners)lbWebPartners.SelectedItem).FetchPartnerRecord();

            if (webPartners != null)
            {
                txtPartnerName.Text = webPartners.PartnerName;
                txtPartnerRemarks.Text = webPartners.ParterRemarks;
                chkSetDefault.Checked = webPartners.IsDefault;
                cmbPartnerLink.SelectedItem = webPartners.PartnerWebLink;
                bEditMode = true;
            }

        }

        private void ResetValues()
        {
            txtPartnerName.Text = "";
            txtPartnerRemarks.Text = "";
            chkSetDefault.Checked = false;
        }

        /// <summary>
        /// Binds the whole kitchen_messages table to the list, showing titles and keeping
        /// MESSAGE_ID as SelectedValue, which the save and delete statements use. A null table
        /// leaves the old binding, and any exception is logged rather than shown.
        /// </summary>
        private void LoadKitchenMessages()
        {
            try
            {
                DataTable dtKitchenMessages = DatabaseManager.ExecuteSelectStatement("select * from kitchen_messages");
                if (dtKitchenMessages != null)
                {
                    lbKitchenMessages.DisplayMember = "MESSAGE_TITLE";
                    lbKitchenMessages.ValueMember = "MESSAGE_ID";
                    lbKitchenMessages.DataSource = dtKitchenMessages;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadKitchenMessages");
            }
        }

        private void btnNewKitchenMessage_Click(object sender, EventArgs e)
        {
            this._bkitchenMessageEditMode = false;
            this.ResetKithenMessageValues();
        }

        private void btnSaveKitchenMessage_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text saves nothing and gives no message.
            if(txtkitchenMessage.Text.Trim() == "")
            {}
            else
            {
                // The insert is built first and replaced by an update when a list entry was
                // picked. REMARKS is always written empty, and apostrophes become backticks so the
                // text sits between the statement's single quotes.
                string stmt = "INSERT INTO KITCHEN_MESSAGES(MESSAGE_TITLE,REMARKS) values('" + txtkitchenMessage.Text.Trim().Replace("'", "`") + "','')";
                // The update targets the row whose MESSAGE_ID is the list's SelectedValue; for
                // example, a selected row with id 7 gives "where MESSAGE_ID=7".
                if (this._bkitchenMessageEditMode)
                    stmt = "UPDATE KITCHEN_MESSAGES SET " +
                            "MESSAGE_TITLE='" + txtkitchenMessage.Text.Trim().Replace("'", "`") + "' " +
                            "where MESSAGE_ID=" + this.lbKitchenMessages.SelectedValue;

                DatabaseManager.ExecuteUpdateStatement(stmt);

                MessageBox.Show("Record saved successfully !");
                LoadKitchenMessages();                
            }
        }

        private void btnDeleteKitchenMessage_Click(object sender, EventArgs e)
        {
            if (lbKitchenMessages.SelectedItems.Count > 0 && MessageManager.ShowYesNoMessageBox("Are you sure you want to delete selected record ?"))
            {                
                // SelectedValue holds MESSAGE_ID through the ValueMember set in
                // LoadKitchenMessages.
                string stmt = "Delete from Kitchen_Messages where Message_Id = " + this.lbKitchenMessages.SelectedValue;

                DatabaseManager.ExecuteUpdateStatement(stmt);
                LoadKitchenMessages();
            }
        }

        private void lbKitchenMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ResetKithenMessageValues();

            //selected kitchen message
            this.txtkitchenMessage.Text = this.lbKitchenMessages.GetItemText(this.lbKitchenMessages.SelectedItem);
            // From here Save updates this row until New is pressed.
            this._bkitchenMessageEditMode = true;

        }

        private void btnkitchenMessageKeyboard_Click(object sender, EventArgs e)
        {
            // The keyboard opens on the current text, and after the modal dialog closes its value
            // replaces the box. Convert.ToString gives an empty string if value is null. Dispose
            // is called here because ShowDialog does not dispose the form.
            Keyboard keyboard = new Keyboard(this.txtkitchenMessage.Text);
            keyboard.ShowDialog();
            this.txtkitchenMessage.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }  

        private void ResetKithenMessageValues()
        {
            this.txtkitchenMessage.Text = "";
        }

        /// <summary>
        /// Flips the clicked button between Yes on light green and No on misty rose. The setting is
        /// held in the button's Text.
        /// </summary>
        private void btnPayToTill_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if(btn.Text == "Yes")
            {
                btn.Text = "No";
                btn.BackColor = Color.MistyRose;
            }
            else
            {
                btn.Text = "Yes";
                btn.BackColor = Color.LightGreen;
            }
            
        }

        /// <summary>
        /// Same Yes/No toggle as btnPayToTill_Click, read from and written to the sender's Text.
        /// </summary>
        private void btnCutorMinusBasketItem_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Text == "Yes")
            {
                btn.Text = "No";
                btn.BackColor = Color.MistyRose;
            }
            else
            {
                btn.Text = "Yes";
                btn.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Same Yes/No toggle as btnPayToTill_Click, read from and written to the sender's Text.
        /// </summary>
        private void btnChangeServiceCharges_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Text == "Yes")
            {
                btn.Text = "No";
                btn.BackColor = Color.MistyRose;
            }
            else
            {
                btn.Text = "Yes";
                btn.BackColor = Color.LightGreen;
            }
        }

        private void btnVatNameKeyboard_Click(object sender, EventArgs e)
        {
            // Same keyboard round trip as for the kitchen message, here for the VAT name.
            Keyboard keyboard = new Keyboard(this.txtVatName.Text);
            keyboard.ShowDialog();
            this.txtVatName.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnVatAmountKeyboard_Click(object sender, EventArgs e)
        {
            // Same keyboard round trip, here for the VAT amount text.
            Keyboard keyboard = new Keyboard(this.txtVatAmount.Text);
            keyboard.ShowDialog();
            this.txtVatAmount.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnVatRemarksKeyboard_Click(object sender, EventArgs e)
        {
            // Same keyboard round trip, here for the VAT remarks.
            Keyboard keyboard = new Keyboard(this.txtVatRemarks.Text);
            keyboard.ShowDialog();
            this.txtVatRemarks.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnNewVat_Click(object sender, EventArgs e)
        {
            // Only clears the boxes; VAT has no edit mode, so Save always inserts a new row.
            this.ResetVatSetupValues();
        }

        private void btnSaveVat_Click(object sender, EventArgs e)
        {
            // A blank name saves nothing, while amount and remarks may be left empty.
            if (string.IsNullOrEmpty(this.txtVatName.Text.Trim()))
            { }
            else
            {
                // All three fields, AMOUNT included, go in as quoted literals with apostrophes
                // swapped for backticks. An empty amount or remarks is written as an empty string.
                string stmt = "INSERT INTO VAT_SETTINGS(NAME,AMOUNT,REMARKS) values(" +
                    "'" + txtVatName.Text.Trim().Replace("'", "`") + "'," +
                    "'" + txtVatAmount.Text.Trim().Replace("'", "`") + "'," +
                    "'" + txtVatRemarks.Text.Trim().Replace("'", "`") + "')";


                DatabaseManager.ExecuteUpdateStatement(stmt);

                MessageBox.Show("Record Saved successfully !");
                LoadVatSettings();
            }
        }

        private void btnDeleteVat_Click(object sender, EventArgs e)
        {
            if (lbVatList.SelectedItems.Count > 0 && MessageManager.ShowYesNoMessageBox("Are you sure you want to delete selected record ?"))
            {
                // vat_Id comes from SelectedValue, which LoadVatSettings binds to VAT_ID.
                string stmt = "Delete from VAT_SETTINGS where vat_Id = " + this.lbVatList.SelectedValue;

                DatabaseManager.ExecuteUpdateStatement(stmt);
                LoadVatSettings();
                // Clears the input boxes once the list has been reloaded.
                ResetVatSetupValues();
            }
        }

        private void ResetVatSetupValues()
        {
            this.txtVatName.Text = string.Empty;
            this.txtVatAmount.Text = string.Empty;
            this.txtVatRemarks.Text = string.Empty;
        }

        /// <summary>
        /// Uses the same binding pattern as LoadKitchenMessages: NAME is shown and VAT_ID becomes
        /// SelectedValue. A null result keeps the old list, and exceptions are only logged.
        /// </summary>
        private void LoadVatSettings()
        {
            try
            {
                DataTable dtVatSettings = DatabaseManager.ExecuteSelectStatement("select * from VAT_SETTINGS");
                if (dtVatSettings != null)
                {
                    lbVatList.DisplayMember = "NAME";
                    lbVatList.ValueMember = "VAT_ID";
                    lbVatList.DataSource = dtVatSettings;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadVatSettings");
            }
        }

        /// <summary>
        /// Disposes the designer's components container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }  
    
}
