/*
 * Loads one customer's addresses into a read-only grid when the form opens; SELECT copies the
 * current row's hidden id into PassedAddressID and closes with OK, while CLOSE returns Cancel. A
 * database error is logged and leaves the grid empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;

namespace MelroLor.Forms
{
    /// <summary>
    /// The customer's addresses (CUSTOMER_ADDRESSES); the one chosen is handed back as PassedAddressID.
    /// Closing without a choice leaves "0", which the till reads as the customer's first address.
    /// </summary>
    public partial class ChoosingAddress : Form
    {
        private readonly int customerId;

        public ChoosingAddress(int customerId)
        {
            InitializeComponent();
            this.customerId = customerId;
        }

        public string PassedAddressID { get; private set; } = "0";

        private void ChoosingAddress_Load(object sender, EventArgs e)
        {
            try
            {
                // If the connection fails, nothing is loaded or logged and the grid stays empty.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("SELECT ADDRESS_ID, FLATNO, POST_CODE_DISTRICT, POST_CODE_SECTOR, POST_CODE_SUB_SECTOR, CITY, POST_CODE FROM CUSTOMER_ADDRESSES WHERE CUSTOMER_ID=@customerId ORDER BY ADDRESS_ID", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("@customerId", customerId);
                    DataTable addresses = new DataTable();
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        addresses.Load(reader);
                    }
                    dgvAddresses.DataSource = addresses;
                    // PostgreSQL folds the unquoted column names to lower case, so the id column
                    // is "address_id"; it is hidden but still read on SELECT.
                    dgvAddresses.Columns["address_id"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ChoosingAddress_Load");
            }
        }

        private void btnSelect_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // With no rows there is no current row, so SELECT does nothing and the form stays
            // open.
            if (dgvAddresses.CurrentRow != null)
            {
                PassedAddressID = Convert.ToString(dgvAddresses.CurrentRow.Cells["address_id"].Value);
                DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
