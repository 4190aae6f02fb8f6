/*
 * Reads one CUSTOMERS row by id when EditMode is set, fills the boxes from it and locks the
 * telephone. On Save it builds a Customer from the trimmed box text plus the stored row's other
 * columns, then hands it to UpdateCustomerInfo or SaveCustomerInfo. _customer is the state shared
 * by Load and Save: it stays null for a new customer or when no row came back, and ColumnText and
 * ColumnNumber turn that null into empty text and zero. EditMode must be set before the form is
 * shown, because Load reads it once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls;
using Npgsql;

namespace MelroLor.SharedObjects.CustomerManagement
{
    /// <summary>
    /// Adds a customer (EditMode false) or changes one (EditMode true, the customer given to the
    /// constructor): telephone, name, address and notes, saved through Customer.SaveCustomerInfo or
    /// Customer.UpdateCustomerInfo. The telephone identifies the customer and is only typed for a new
    /// one; on a change every column the form does not show is passed back as it was read.
    /// </summary>
    public partial class CustomerUpdate : Form
    {
        /// <summary>
        /// Set only by the id constructor and 0 otherwise, so it has meaning only when EditMode is
        /// true.
        /// </summary>
        private readonly int _customerId;
        /// <summary>
        /// The row read in Load. It stays null for a new customer, when no row matched, or when the
        /// connection failed.
        /// </summary>
        private DataRow _customer;

        /// <summary>The box the keyboard button types into: the last box entered.</summary>
        private TextBox _activeTextBox;

        public CustomerUpdate()
        {
            InitializeComponent();
            // Gives the keyboard button a target before any box is entered. In edit mode this box
            // becomes read-only, so the button does nothing until another box is entered.
            _activeTextBox = txtTelephone;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls and _activeTextBox exist before
        /// the id is stored.
        /// </summary>
        public CustomerUpdate(int customerId) : this()
        {
            _customerId = customerId;
        }

        public bool EditMode { get; set; }

        private void CustomerUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                if (!EditMode) return;
                var command = new NpgsqlCommand("SELECT * FROM CUSTOMERS WHERE CUSTOMER_ID = @customerId", DatabaseManager.fbcon);
                command.Parameters.AddWithValue("@customerId", _customerId);
                var customers = new DataTable();
                // The query runs only if the connection opens. Otherwise the table stays empty and
                // the check below leaves the form blank.
                if (DatabaseManager.ConnectToDataBase())
                {
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                        customers.Load(reader);
                }
                if (customers.Rows.Count == 0) return;
                _customer = customers.Rows[0];
                txtTelephone.Text = _customer["TELEPHONE_NO"].ToString();
                // The telephone identifies the customer, so it cannot be edited once loaded.
                txtTelephone.ReadOnly = true;
                txtName.Text = _customer["CUSTOMER_NAME"].ToString();
                txtFlatNo.Text = _customer["FLATNO"].ToString();
                // The house no, building and street boxes come from the POST_CODE_DISTRICT,
                // POST_CODE_SUB_SECTOR and POST_CODE_SECTOR columns, and Save passes them back as
                // HouseNo, Building and Street.
                txtHouseNo.Text = _customer["POST_CODE_DISTRICT"].ToString();
                txtBuilding.Text = _customer["POST_CODE_SUB_SECTOR"].ToString();
                txtStreet.Text = _customer["POST_CODE_SECTOR"].ToString();
                txtCity.Text = _customer["CITY"].ToString();
                txtPostCode.Text = _customer["POST_CODE"].ToString();
                txtNotes.Text = _customer["COMMENTS"].ToString();
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the form stays open with whatever boxes were
                // already filled.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CustomerUpdate_Load");
            }
        }

        private void txtBox_Enter(object sender, EventArgs e)
        {
            // The cast assumes every handler sender is a TextBox.
            _activeTextBox = (TextBox)sender;
        }

        private void btnKeyboard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Skips the locked telephone box so the keyboard cannot change it.
            if (_activeTextBox.ReadOnly) return;
            var keyboard = new Keyboard(_activeTextBox.Text);
            keyboard.ShowDialog();
            _activeTextBox.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnSave_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Only the telephone is required, and text of just spaces counts as empty.
                if (txtTelephone.Text.Trim() == "")
                {
                    MessageManager.ShowMessageBox("Please enter the customer's telephone number");
                    return;
                }
                // Built from the untrimmed box text and without the post code, unlike the trimmed
                // fields set below.
                string fullAddress = Customer.ComposeFullAddress(txtFlatNo.Text, txtBuilding.Text, txtHouseNo.Text, txtStreet.Text, txtCity.Text);
                // These are 0 for a new customer. On an edit the stored values go back unchanged,
                // and a NULL DELIVERY_CHARGE becomes 0.
                double distance = ColumnNumber(_customer, "DISTANCE");
                double deliveryCharge = ColumnNumber(_customer, "DELIVERY_CHARGE");
                // Columns the form does not show are copied from _customer, so an edit rewrites
                // them with their stored values. The flags count as set only when the column text
                // is exactly "1", so a new customer gets false for each.
                var customer = new Customer
                {
                    Telephone = txtTelephone.Text.Trim(),
                    Name = txtName.Text.Trim(),
                    FlatNo = txtFlatNo.Text.Trim(),
                    HouseNo = txtHouseNo.Text.Trim(),
                    Building = txtBuilding.Text.Trim(),
                    Street = txtStreet.Text.Trim(),
                    City = txtCity.Text.Trim(),
                    PostCode = txtPostCode.Text.Trim(),
                    DriverNotes = txtNotes.Text.Trim(),
                    FullAddress = fullAddress,
                    Telephone2 = ColumnText(_customer, "TELEPHONE_NO2"),
                    Telephone3 = ColumnText(_customer, "TELEPHONE_NO3"),
                    AdditionalInfo = ColumnText(_customer, "ADDITIONAL_INFO"),
                    DOB = ColumnText(_customer, "DOB"),
                    GRE = ColumnText(_customer, "GRE"),
                    GRN = ColumnText(_customer, "GRN"),
                    Distance = distance,
                    DeliveryCharge = deliveryCharge,
                    IsMember = ColumnText(_customer, "MEMBER") == "1",
                    NoMessage = ColumnText(_customer, "NO_MESSAGES") == "1",
                    Hoax = ColumnText(_customer, "HOAX") == "1",
                    CustomerAddress = new CustomerAddress
                    {
                        FlatNo = txtFlatNo.Text.Trim(),
                        HouseNo = txtHouseNo.Text.Trim(),
                        Building = txtBuilding.Text.Trim(),
                        Street = txtStreet.Text.Trim(),
                        City = txtCity.Text.Trim(),
                        PostCode = txtPostCode.Text.Trim(),
                        GRE = ColumnText(_customer, "GRE"),
                        GRN = ColumnText(_customer, "GRN"),
                        Distance = distance,
                        DeliveryCharge = deliveryCharge
                    }
                };
                if (EditMode)
                    customer.UpdateCustomerInfo(_customerId);
                else
                    customer.SaveCustomerInfo();
                // Setting DialogResult closes a modal form with OK. An exception skips this line,
                // so the form stays open and the caller never sees OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save in Customer Update");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Closing without saving, so a modal caller gets Cancel rather than OK.
            Close();
        }

        /// <summary>The column's text, or "" for a new customer.</summary>
        private static string ColumnText(DataRow row, string column)
        {
            // A DBNull value also gives "", since DBNull's text is empty.
            return row == null ? "" : row[column].ToString();
        }

        /// <summary>The column's number, or 0 for a new customer or an empty value.</summary>
        private static double ColumnNumber(DataRow row, string column)
        {
            return row == null || DBNull.Value.Equals(row[column]) ? 0 : Convert.ToDouble(row[column]);
        }
    }
}
