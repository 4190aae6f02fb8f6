using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using MelroLor.SharedObjects.Controls;
using MelroLor.SharedObjects.Permission;

namespace MelroLor.SharedObjects.CustomerManagement
{
    /// <summary>
    /// The customer list, searched by telephone or name. The selected customer's name, address and
    /// notes can be changed (Save) or the customer deleted, each only with the user's right and,
    /// where the settings ask for it, the password. Take Order closes with Retry and the customer in
    /// SelectedCustomerId and SelectedCustomerTelephone, for the till to load.
    /// </summary>
    public partial class CustomersForm : Form
    {
        /// <summary>
        /// The CUSTOMERS rows listed, with every column, so a save keeps what the form does not show.
        /// </summary>
        private DataTable customers = new DataTable();

        /// <summary>
        /// The box the keyboard button types into: the last box entered.
        /// </summary>
        private TextBox activeTextBox;

        public CustomersForm()
        {
            InitializeComponent();
            activeTextBox = txtSearch;
        }

        public int SelectedCustomerId { get; private set; }
        public string SelectedCustomerTelephone { get; private set; } = "";

        private void CustomersForm_Load(object sender, EventArgs e)
        {
            LoadCustomers();
        }

        private void btnSearch_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            LoadCustomers();
        }

        /// <summary>
        /// Lists the customers whose telephone or name contains the search text (all when it is empty).
        /// </summary>
        private void LoadCustomers()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM CUSTOMERS WHERE TELEPHONE_NO LIKE @search OR UPPER(CUSTOMER_NAME) LIKE UPPER(@search) ORDER BY CUSTOMER_NAME", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("@search", "%" + txtSearch.Text.Trim() + "%");
                    DataTable found = new DataTable();
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        found.Load(reader);
                    }
                    // The grid is emptied while its rows still match the old list.
                    dgvCustomers.Rows.Clear();
                    customers = found;
                    foreach (DataRow row in customers.Rows)
                    {
                        dgvCustomers.Rows.Add(row["CUSTOMER_ID"], row["TELEPHONE_NO"], row["CUSTOMER_NAME"], row["FULL_ADDRESS"], row["POST_CODE"]);
                    }
                    ShowCustomer();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadCustomers in Customers Form");
            }
        }

        /// <summary>
        /// The listed row of the selected customer, or null when none is selected.
        /// </summary>
        private DataRow SelectedCustomer()
        {
            if (dgvCustomers.SelectedRows.Count == 0)
            {
                return null;
            }
            return customers.Rows[dgvCustomers.SelectedRows[0].Index];
        }

        private void dgvCustomers_SelectionChanged(object sender, EventArgs e)
        {
            ShowCustomer();
        }

        /// <summary>
        /// The house, street and building are kept in POST_CODE_DISTRICT, POST_CODE_SECTOR and
        /// POST_CODE_SUB_SECTOR, as the till reads and writes them.
        /// </summary>
        private void ShowCustomer()
        {
            DataRow row = SelectedCustomer();
            txtName.Text = row == null ? "" : row["CUSTOMER_NAME"].ToString();
            txtFlatNo.Text = row == null ? "" : row["FLATNO"].ToString();
            txtHouseNo.Text = row == null ? "" : row["POST_CODE_DISTRICT"].ToString();
            txtBuilding.Text = row == null ? "" : row["POST_CODE_SUB_SECTOR"].ToString();
            txtStreet.Text = row == null ? "" : row["POST_CODE_SECTOR"].ToString();
            txtCity.Text = row == null ? "" : row["CITY"].ToString();
            txtPostCode.Text = row == null ? "" : row["POST_CODE"].ToString();
            txtNotes.Text = row == null ? "" : row["COMMENTS"].ToString();
        }

        private void txtBox_Enter(object sender, EventArgs e)
        {
            activeTextBox = (TextBox)sender;
        }

        private void btnKeyboard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Keyboard keyboard = new Keyboard(activeTextBox.Text);
            keyboard.ShowDialog();
            activeTextBox.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnSelect_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DataRow row = SelectedCustomer();
            if (row != null)
            {
                SelectedCustomerId = Convert.ToInt32(row["CUSTOMER_ID"]);
                SelectedCustomerTelephone = row["TELEPHONE_NO"].ToString();
                DialogResult = DialogResult.Retry;
            }
        }

        /// <summary>
        /// Saves the boxes over the selected customer through Customer.UpdateCustomerInfo; every
        /// column the form does not show is passed back as it was read.
        /// </summary>
        private void btnSave_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DataRow row = SelectedCustomer();
                if (row == null)
                {
                    return;
                }
                if (!UserManager.CanEditCustomer)
                {
                    MessageManager.ShowMessageBox("You do not have permission to edit customers");
                    return;
                }
                if (!Settings.PW_EditCustomer || new Login().ShowDialog() == DialogResult.OK)
                {
                    double distance = DBNull.Value.Equals(row["DISTANCE"]) ? 0 : Convert.ToDouble(row["DISTANCE"]);
                    double deliveryCharge = DBNull.Value.Equals(row["DELIVERY_CHARGE"]) ? 0 : Convert.ToDouble(row["DELIVERY_CHARGE"]);
                    string fullAddress = Customer.ComposeFullAddress(txtFlatNo.Text, txtBuilding.Text, txtHouseNo.Text, txtStreet.Text, txtCity.Text);
                    Customer customer = new Customer
                    {
                        Name = txtName.Text.Trim(),
                        FlatNo = txtFlatNo.Text.Trim(),
                        HouseNo = txtHouseNo.Text.Trim(),
                        Building = txtBuilding.Text.Trim(),
                        Street = txtStreet.Text.Trim(),
                        City = txtCity.Text.Trim(),
                        PostCode = txtPostCode.Text.Trim(),
                        DriverNotes = txtNotes.Text.Trim(),
                        FullAddress = fullAddress,
                        Telephone = row["TELEPHONE_NO"].ToString(),
                        Telephone2 = row["TELEPHONE_NO2"].ToString(),
                        Telephone3 = row["TELEPHONE_NO3"].ToString(),
                        AdditionalInfo = row["ADDITIONAL_INFO"].ToString(),
                        DOB = row["DOB"].ToString(),
                        GRE = row["GRE"].ToString(),
                        GRN = row["GRN"].ToString(),
                        Distance = distance,
                        DeliveryCharge = deliveryCharge,
                        IsMember = row["MEMBER"].ToString() == "1",
                        NoMessage = row["NO_MESSAGES"].ToString() == "1",
                        Hoax = row["HOAX"].ToString() == "1",
                        CustomerAddress = new CustomerAddress
                        {
                            FlatNo = txtFlatNo.Text.Trim(),
                            HouseNo = txtHouseNo.Text.Trim(),
                            Building = txtBuilding.Text.Trim(),
                            Street = txtStreet.Text.Trim(),
                            City = txtCity.Text.Trim(),
                            PostCode = txtPostCode.Text.Trim(),
                            GRE = row["GRE"].ToString(),
                            GRN = row["GRN"].ToString(),
                            Distance = distance,
                            DeliveryCharge = deliveryCharge
                        }
                    };
                    customer.UpdateCustomerInfo(Convert.ToInt32(row["CUSTOMER_ID"]));
                    LoadCustomers();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save Customer in Customers Form");
            }
        }

        private void btnDelete_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DataRow row = SelectedCustomer();
                if (row == null)
                {
                    return;
                }
                if (!UserManager.CanDeleteCustomer)
                {
                    MessageManager.ShowMessageBox("You do not have permission to delete customers");
                    return;
                }
                if ((!Settings.PW_DeleteCustomer || new Login().ShowDialog() == DialogResult.OK) && MessageManager.ShowYesNoMessageBox("Delete Customer ?"))
                {
                    new Customer().DeleteCustomerInfo(Convert.ToInt32(row["CUSTOMER_ID"]));
                    LoadCustomers();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Delete Customer in Customers Form");
            }
        }
    }
}
