/*
 * Callers set TableId and TableName before showing the form, because Load reads them to fill the
 * header label and run LoadOrder. LoadOrder queries the order header first, then its lines, and
 * stores the order id in _orderId. The button handlers only set a DialogResult and close, and the
 * Add Items handler passes _orderId on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;

namespace MelroLor.Forms
{
    /// <summary>
    /// Shows the order on an eat-in table (the table's newest EATIN order, as TableManagement finds
    /// it) with its lines and total. Add Items keeps the order in Settings.Order2Add and closes with
    /// Ignore, so the caller loads it to add to; Home closes with Abort (back to the till screen);
    /// Close returns to the tables with Cancel.
    /// </summary>
    public partial class ViewTableOrder : Form
    {
        public int TableId { get; set; }
        public string TableName { get; set; }

        /// <summary>
        /// Stays 0 when no header row matches or the connection fails, and 0 is what disables Add
        /// Items.
        /// </summary>
        private int _orderId = 0;

        public ViewTableOrder()
        {
            InitializeComponent();
        }

        private void ViewTableOrder_Load(object sender, EventArgs e)
        {
            lblTableName.Text = TableName;
            LoadOrder();
        }

        private void LoadOrder()
        {
            try
            {
                // When this returns false nothing is queried, so the labels keep their designer
                // text, such as 0.00 for the total.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("SELECT a.ORDER_ID, a.ORDER_NO, a.TOTAL FROM ORDER_HEADER a " +
                        "WHERE a.ORDER_TYPE = 'EATIN' AND a.TABLE_ID = @TABLE_ID ORDER BY a.ORDER_ID DESC LIMIT 1", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("TABLE_ID", TableId);
                    DataTable header = new DataTable();
                    new NpgsqlDataAdapter(command).Fill(header);
                    if (header.Rows.Count > 0)
                    {
                        _orderId = Convert.ToInt32(header.Rows[0]["ORDER_ID"]);
                        lblOrderNo.Text = "Order No " + header.Rows[0]["ORDER_NO"].ToString();
                        // A null TOTAL shows as 0.00, and a stored 12.5 shows as 12.50.
                        lblTotal.Text = (DBNull.Value.Equals(header.Rows[0]["TOTAL"]) ? 0 : Convert.ToDouble(header.Rows[0]["TOTAL"])).ToString("0.00");
                    }

                    // This query runs even when no header row matched, in which case it filters on
                    // order id 0.
                    command = new NpgsqlCommand("SELECT a.ORDERDETAILSQTY, a.ORDDETAILSDESCRIPTION, a.ORDDETAILSPRICE FROM TBLORDERDETAILS AS a " +
                        "WHERE a.ORDER_HEADER_ID = @ORDER_ID ORDER BY a.ORDDETAILSNUMBER", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("ORDER_ID", _orderId);
                    DataTable lines = new DataTable();
                    new NpgsqlDataAdapter(command).Fill(lines);
                    dgvOrderItems.DataSource = lines;
                    // Header indexes follow the column order of the SELECT, so reordering its
                    // columns would mislabel the grid.
                    dgvOrderItems.Columns[0].HeaderText = "Qty";
                    dgvOrderItems.Columns[1].HeaderText = "Item";
                    dgvOrderItems.Columns[2].HeaderText = "Price";
                }
                // This is outside the connection check, so a failed connection still leaves the
                // button disabled.
                btnAddItems.Enabled = _orderId > 0;
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the form stays open with whatever had been filled
                // before the failure.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOrder in View Table Order");
            }
        }

        private void btnAddItems_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Settings.Order2Add = _orderId;
            DialogResult = DialogResult.Ignore;
            Close();
        }

        private void btnHomeScreen_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
