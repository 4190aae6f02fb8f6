/*
 * Shows a borderless dialog for entering a supplier's name, telephone, fax, email and address,
 * then inserts it as a new record or updates an existing one. The caller sets IsEditMode and
 * SelectedSupplierid before showing the form, because Load reads them once to decide whether to
 * fetch and fill an existing record. Each K button opens an on-screen keyboard seeded with its
 * field's text and writes the result back. Save builds a SupplierDetail from the trimmed fields
 * and closes only when the add or edit call returns true, while Close shuts the form at once.
 */
using MelroLor.SharedObjects.Controls;
using System;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.SupplierManagement.Supplier
{
    public partial class AddEditSuppliers : Form
    {
        /// <summary>
        /// Created on first use by whichever of load, add or edit runs first, then reused for the
        /// rest of the form's life.
        /// </summary>
        ISupplierManagement _supplierManagement;

        public AddEditSuppliers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks update or insert on Save and decides whether Load fetches a record; it must be set
        /// before the form is shown, since Load reads it only once.
        /// </summary>
        public bool IsEditMode { get; set; }
        /// <summary>
        /// Key of the record to load and to update in edit mode; add mode ignores it.
        /// </summary>
        public int SelectedSupplierid { get; set; }

        private void AddEditStock_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void btnSave_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SaveSupplierDetail();
        }

        /// <summary>
        /// Each keyboard handler replaces its field with whatever ShowKeyboard returns, which is an
        /// empty string if the keyboard fails.
        /// </summary>
        private void btnNameKeyboard_Click(object sender, EventArgs e)
        {
            txtSupplierName.Text = ShowKeyboard(txtSupplierName.Text);
        }

        private void btnTelKeyboard_Click(object sender, EventArgs e)
        {
            txtSupplierTelephone.Text = ShowKeyboard(txtSupplierTelephone.Text);
        }

        private void btnFaxKeyboard_Click(object sender, EventArgs e)
        {
            txtSupplierFax.Text = ShowKeyboard(txtSupplierFax.Text);
        }

        private void btnEmailKeyboard_Click(object sender, EventArgs e)
        {
            txtSupplierEmail.Text = ShowKeyboard(txtSupplierEmail.Text);
        }

        private void btnAddressKeyboard_Click(object sender, EventArgs e)
        {
            txtSupplierAddress.Text = ShowKeyboard(txtSupplierAddress.Text);
        }

        private void InitForm()
        {
            try
            {
                // In add mode the fields stay empty as the designer created them, and Save stays
                // enabled.
                if (IsEditMode)
                {
                    FillSupplierDetail();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitForm in Add Edit Supplier");
            }
        }

        private void FillSupplierDetail()
        {
            try
            {
                if (_supplierManagement == null)
                {
                    _supplierManagement = new SupplierManagement();
                }

                // Save stays off until the supplier is loaded, so a failed load cannot blank the
                // stored supplier.
                btnSave.Enabled = false;
                var supplieDetail = _supplierManagement.GetSupplierDetail(SelectedSupplierid);
                // Null means no row matched the id or no table came back; the fields then stay
                // empty and Save stays disabled.
                if (supplieDetail != null)
                {
                    btnSave.Enabled = true;
                    this.txtSupplierName.Text = supplieDetail.Name;
                    this.txtSupplierTelephone.Text = supplieDetail.Telephone;
                    this.txtSupplierFax.Text = supplieDetail.Fax;
                    this.txtSupplierEmail.Text = supplieDetail.Email;
                    this.txtSupplierAddress.Text = supplieDetail.Address;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FillSupplierDetail in Add Edit Supplier");
            }
        }

        /// <summary>
        /// Add and Edit log and show their own exceptions, and the form closes only once the save
        /// has reached the database, so a failed entry stays on screen.
        /// </summary>
        private void SaveSupplierDetail()
        {
            bool saved;
            if (!IsEditMode)
            {
                saved = AddSupplierInfo();
            }
            else
            {
                saved = EditSupplierInfo();
            }

            if (saved)
            {
                this.Close();
            }
        }

        private bool AddSupplierInfo()
        {
            try
            {
                // Trim also strips blank lines around the multi-line address, so those are not
                // stored.
                SupplierDetail supplierDetail = new SupplierDetail
                {
                    Name = txtSupplierName.Text.Trim(),
                    Telephone = txtSupplierTelephone.Text.Trim(),
                    Fax = txtSupplierFax.Text.Trim(),
                    Email = txtSupplierEmail.Text.Trim(),
                    Address = txtSupplierAddress.Text.Trim()
                };

                if (_supplierManagement == null)
                {
                    _supplierManagement = new SupplierManagement();
                }

                // AddSupplier throws when the database reports failure, which falls into the catch
                // below and returns false so the entry stays on screen.
                _supplierManagement.AddSupplier(supplierDetail);
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddSupplierInfo");
                MessageManager.ShowMessageBox("Supplier could not be saved");
                return false;
            }
        }

        private bool EditSupplierInfo()
        {
            try
            {
                // Id carries SelectedSupplierid so the update reaches that row; the text fields
                // are trimmed as in AddSupplierInfo.
                SupplierDetail supplierDetail = new SupplierDetail
                {
                    Id = SelectedSupplierid,
                    Name = txtSupplierName.Text.Trim(),
                    Telephone = txtSupplierTelephone.Text.Trim(),
                    Fax = txtSupplierFax.Text.Trim(),
                    Email = txtSupplierEmail.Text.Trim(),
                    Address = txtSupplierAddress.Text.Trim()
                };

                if (_supplierManagement == null)
                {
                    _supplierManagement = new SupplierManagement();
                }

                _supplierManagement.EditSupplier(supplierDetail);
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "EditSupplierInfo");
                MessageManager.ShowMessageBox("Supplier could not be saved");
                return false;
            }
        }

        /// <summary>
        /// Opens the Keyboard dialog modally, prefilled with the current text, and returns its
        /// value once it closes; on an exception it logs and returns an empty string.
        /// </summary>
        private string ShowKeyboard(string defaultText)
        {
            try
            {
                Keyboard keyboard = new Keyboard(defaultText);
                keyboard.ShowDialog();
                return Convert.ToString(keyboard.value);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowKeyboard");

            }
            return "";

        }
    }
}
