/*
 * Lets staff list, add, edit and delete payment method rows in PAY_METHOD_TYPES through a Postgres
 * connection owned by DatabaseManager. On load the partner list is bound first, then the methods
 * are read into _methods and their descriptions shown in the list box, so choosing an entry can
 * fill the edit boxes from the matching row. Save and Delete write straight to the table and then
 * call LoadPaymentMethods again, so the list and _methods are always rebuilt together. A list
 * selection of -1 is the shared signal for "new method" across selection, New and Save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls;
using Npgsql;

namespace MelroLor.SharedObjects.Managment
{
    /// <summary>
    /// Setup of the payment methods the checkout offers (PAY_METHOD_TYPES), in PAY_ORDER order. The
    /// type is the code the checkout reads: 0 cash, 1 cheque, 2 card, 3 other, 4 cash and card; the
    /// partner ties the method to a web partner (WEB_PARTNERS), 0 for none. A new method goes last and
    /// is marked as the shop's own (IS_CUSTOM 1).
    /// </summary>
    public partial class PaymentMethods : Form
    {
        /// <summary>
        /// Holds the rows behind the list box; item i of lbPaymentMethods is row i here, and every
        /// handler relies on that to find the PAYID.
        /// </summary>
        private DataTable _methods = new DataTable();

        public PaymentMethods()
        {
            InitializeComponent();
        }

        private void PaymentMethods_Load(object sender, EventArgs e)
        {
            try
            {
                // The partners must be bound before LoadPaymentMethods, because selecting the
                // first method sets cmbPartner.SelectedValue, which needs ValueMember in place.
                var partners = DatabaseManager.ExecuteSelectStatement("SELECT PARTNER_ID, PARTNER_NAME FROM WEB_PARTNERS ORDER BY PARTNER_NAME");
                // A "None" row with PARTNER_ID 0 goes on top, so methods stored with 0 or NULL
                // still match an entry in the box.
                DataRow none = partners.NewRow();
                none["PARTNER_ID"] = 0;
                none["PARTNER_NAME"] = "None";
                partners.Rows.InsertAt(none, 0);
                cmbPartner.DataSource = partners;
                cmbPartner.DisplayMember = "PARTNER_NAME";
                cmbPartner.ValueMember = "PARTNER_ID";
                LoadPaymentMethods();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PaymentMethods_Load");
            }
        }

        private void LoadPaymentMethods()
        {
            _methods = DatabaseManager.ExecuteSelectStatement("SELECT PAYID, PAY_DESC, PAY_TYPE, PAY_CHARGE, RECEIPT_TEXT, PARTNER_ID FROM PAY_METHOD_TYPES ORDER BY PAY_ORDER");
            lbPaymentMethods.Items.Clear();
            // Items are added in the same order as the rows, keeping list index and row index
            // equal.
            foreach (DataRow row in _methods.Rows)
                lbPaymentMethods.Items.Add(row["PAY_DESC"].ToString());
            // Selecting index 0 fires SelectedIndexChanged, which fills the boxes; an empty table
            // puts the form straight into new mode instead.
            if (lbPaymentMethods.Items.Count > 0)
                lbPaymentMethods.SelectedIndex = 0;
            else
                NewPaymentMethod();
        }

        private void lbPaymentMethods_SelectedIndexChanged(object sender, EventArgs e)
        {
            // NewPaymentMethod sets the index to -1, which also raises this event, so that case
            // must leave the boxes alone.
            if (lbPaymentMethods.SelectedIndex < 0) return;
            DataRow row = _methods.Rows[lbPaymentMethods.SelectedIndex];
            txtDescription.Text = row["PAY_DESC"].ToString();
            // The combo index is the stored type code, so PAY_TYPE 2 selects the third entry; a
            // NULL type, charge or partner falls back to 0.
            cmbPayType.SelectedIndex = DBNull.Value.Equals(row["PAY_TYPE"]) ? 0 : Convert.ToInt32(row["PAY_TYPE"]);
            nudCharge.Value = DBNull.Value.Equals(row["PAY_CHARGE"]) ? 0 : Convert.ToDecimal(row["PAY_CHARGE"]);
            txtReceiptText.Text = row["RECEIPT_TEXT"].ToString();
            cmbPartner.SelectedValue = DBNull.Value.Equals(row["PARTNER_ID"]) ? 0 : Convert.ToInt32(row["PARTNER_ID"]);
        }

        private void btnNew_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            NewPaymentMethod();
        }

        /// <summary>Empties the boxes; the next Save adds a method.</summary>
        private void NewPaymentMethod()
        {
            // Setting -1 is what makes the next Save insert instead of update.
            lbPaymentMethods.SelectedIndex = -1;
            txtDescription.Text = "";
            cmbPayType.SelectedIndex = 0;
            nudCharge.Value = 0;
            txtReceiptText.Text = "";
            // Index 0 is the "None" partner when the partner list has loaded.
            cmbPartner.SelectedIndex = cmbPartner.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Saves the boxes over the selected method, or adds a new one when none is selected.
        /// </summary>
        private void btnSave_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (txtDescription.Text.Trim() == "")
                {
                    MessageManager.ShowMessageBox("Please enter the payment method's name");
                    return;
                }
                // When the connection cannot be opened, the save stops without a message.
                if (!DatabaseManager.ConnectToDataBase()) return;
                NpgsqlCommand command;
                if (lbPaymentMethods.SelectedIndex < 0)
                {
                    // The new row's order is worked out in the same statement: with PAY_ORDER
                    // values 1, 2 and 3 it gets 4, and in an empty table COALESCE gives 0 + 1 = 1.
                    command = new NpgsqlCommand("INSERT INTO PAY_METHOD_TYPES (PAY_DESC, PAY_TYPE, IS_CUSTOM, PAY_ORDER, PAY_CHARGE, RECEIPT_TEXT, PARTNER_ID) " +
                                                "SELECT @payDesc, @payType, 1, COALESCE(MAX(PAY_ORDER), 0) + 1, @payCharge, @receiptText, @partnerId FROM PAY_METHOD_TYPES", DatabaseManager.fbcon);
                }
                else
                {
                    command = new NpgsqlCommand("UPDATE PAY_METHOD_TYPES SET PAY_DESC = @payDesc, PAY_TYPE = @payType, PAY_CHARGE = @payCharge, RECEIPT_TEXT = @receiptText, " +
                                                "PARTNER_ID = @partnerId WHERE PAYID = @payId", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("@payId", Convert.ToInt32(_methods.Rows[lbPaymentMethods.SelectedIndex]["PAYID"]));
                }
                command.Parameters.AddWithValue("@payDesc", txtDescription.Text.Trim());
                // The combo index is sent as a short and is the type code read back on selection.
                command.Parameters.AddWithValue("@payType", (short)cmbPayType.SelectedIndex);
                command.Parameters.AddWithValue("@payCharge", nudCharge.Value);
                command.Parameters.AddWithValue("@receiptText", txtReceiptText.Text.Trim());
                // A missing partner selection is stored as 0, the same value as "None".
                command.Parameters.AddWithValue("@partnerId", cmbPartner.SelectedValue == null ? 0 : Convert.ToInt32(cmbPartner.SelectedValue));
                command.ExecuteNonQuery();
                // Reloading selects the first method again rather than the one just saved.
                LoadPaymentMethods();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save in Payment Methods");
            }
        }

        private void btnDelete_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (lbPaymentMethods.SelectedIndex < 0) return;
                // Nothing is deleted unless the user answers yes.
                if (!MessageManager.ShowYesNoMessageBox("Delete the payment method " + lbPaymentMethods.SelectedItem + " ?")) return;
                var command = new NpgsqlCommand("DELETE FROM PAY_METHOD_TYPES WHERE PAYID = @payId", DatabaseManager.fbcon);
                command.Parameters.AddWithValue("@payId", Convert.ToInt32(_methods.Rows[lbPaymentMethods.SelectedIndex]["PAYID"]));
                command.ExecuteNonQuery();
                LoadPaymentMethods();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Delete in Payment Methods");
            }
        }

        private void btnDescriptionKeyboard_Click(object sender, EventArgs e)
        {
            txtDescription.Text = ShowKeyboard(txtDescription.Text);
        }

        private void btnReceiptTextKeyboard_Click(object sender, EventArgs e)
        {
            txtReceiptText.Text = ShowKeyboard(txtReceiptText.Text);
        }

        /// <summary>
        /// Opens the on-screen keyboard as a modal dialog seeded with the current text, and returns
        /// the text it holds once closed; the dialog is disposed before returning.
        /// </summary>
        private static string ShowKeyboard(string text)
        {
            var keyboard = new Keyboard(text);
            keyboard.ShowDialog();
            string value = Convert.ToString(keyboard.value);
            keyboard.Dispose();
            return value;
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
