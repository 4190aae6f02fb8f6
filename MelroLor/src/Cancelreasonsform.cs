/*
 * Collects a cancel or refund reason. The list is filled from the database on load, and choosing
 * an entry copies it into the text box. The keyboard button edits the same text box. OK accepts
 * only what the text box holds, so the list never supplies the result directly. Typing a reason
 * still works when the list could not be loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;

namespace MelroLor.Forms
{
    /// <summary>
    /// Asks why an order is cancelled or refunded: one of the reasons kept in TBLCANCELREASONS, or
    /// a reason typed in. Closes with OK and the reason in CancelReason.
    /// </summary>
    public partial class Cancelreasonsform : Form
    {
        public Cancelreasonsform()
        {
            InitializeComponent();
        }

        public string CancelReason { get; private set; } = "";

        private void Cancelreasonsform_Load(object sender, EventArgs e)
        {
            try
            {
                // When the connection fails, the list stays empty and nothing is shown to the
                // user. Errors go only to the error log, so the form stays open and usable for a
                // typed reason.
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable reasons = DatabaseManager.ExecuteSelectStatement("SELECT REASON_DESC FROM TBLCANCELREASONS ORDER BY REASON_ID");
                    foreach (DataRow row in reasons.Rows)
                    {
                        lstReasons.Items.Add(row["REASON_DESC"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Cancelreasonsform_Load");
            }
        }

        private void lstReasons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and SelectedItem is then null, so
            // this check keeps ToString from being called on null.
            if (lstReasons.SelectedIndex >= 0)
            {
                txtReason.Text = lstReasons.SelectedItem.ToString();
            }
        }

        private void btnKeyboard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The keyboard starts with the current text, so it edits the existing reason rather
            // than starting from a blank one.
            Keyboard keyboard = new Keyboard(txtReason.Text);
            keyboard.ShowDialog();
            // This runs however the keyboard closed, replacing the text box with whatever the
            // keyboard holds.
            txtReason.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        /// <summary>
        /// A blank reason is not taken; the dialog stays open.
        /// </summary>
        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (txtReason.Text.Trim() == "")
            {
                MessageManager.ShowMessageBox("Please choose or type a reason");
                return;
            }
            // The stored reason is trimmed, so "  Late " is saved as "Late".
            CancelReason = txtReason.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
