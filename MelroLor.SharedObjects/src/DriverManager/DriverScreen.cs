/*
 * Fills a grid with the current trading window's unassigned, uncanceled delivery orders and a
 * panel with one button per active driver, both on load. Pressing a driver button writes that
 * driver to every selected row with one UPDATE per row, then reloads the grid so the assigned
 * orders drop out. Every query goes through the shared DatabaseManager.fbcon, opened by
 * ConnectToDataBase before each use. Failures are only written to the error log, so the screen
 * keeps whatever it showed before.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace MelroLor.SharedObjects.DriverManager
{
    /// <summary>
    /// Assigns the trading day's delivery orders that have no driver yet: select the orders, then
    /// press a driver (active employees marked as drivers). The driver's id and name are written
    /// to the orders, which then leave the list and wait for the driver payment screen.
    /// </summary>
    public partial class DriverScreen : Form
    {
        public DriverScreen()
        {
            InitializeComponent();
        }

        private void DriverScreen_Load(object sender, EventArgs e)
        {
            LoadDrivers();
            LoadOrders();
        }

        private void LoadOrders()
        {
            try
            {
                // This runs before ShopOpeningTime and ShopClosingTime are read, and those two
                // values bound the query below.
                ShopManager.CalculateRestaurantTiming();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // COALESCE makes a NULL driver or cancel flag count as 0, so new orders with
                    // no value set still appear. The LEFT JOIN keeps orders with no address row,
                    // and BETWEEN includes both end times.
                    NpgsqlCommand command = new NpgsqlCommand("SELECT oh.ORDER_ID, oh.ORDER_NO, oh.ORDER_DATE, custadd.FULL_ADDRESS, oh.TOTAL, oh.PAYMENT_METHOD " +
                        "FROM ORDER_HEADER oh LEFT JOIN CUSTOMER_ADDRESSES custadd ON oh.ADDRESS_ID = custadd.ADDRESS_ID " +
                        "WHERE oh.ORDER_TYPE = 'DELIVERY' AND COALESCE(oh.DRIVER_ID, 0) = 0 AND COALESCE(oh.ORDER_CANCELED, 0) = 0 " +
                        "AND oh.ORDER_DATE BETWEEN @STARTDATE AND @FINISHDATE ORDER BY oh.ORDER_NO", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("STARTDATE", ShopManager.ShopOpeningTime);
                    command.Parameters.AddWithValue("FINISHDATE", ShopManager.ShopClosingTime);
                    DataTable orders = new DataTable();
                    new NpgsqlDataAdapter(command).Fill(orders);
                    dgvOrders.DataSource = orders;
                    // Column 0 is ORDER_ID. It is hidden but stays in the bound table, and the
                    // driver handler reads it back through DataBoundItem.
                    dgvOrders.Columns[0].Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOrders in Driver Screen");
            }
        }

        private void LoadDrivers()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable drivers = new DataTable();
                    new NpgsqlDataAdapter(new NpgsqlCommand("SELECT a.EMPLOYEE_ID, a.EMPLOYEE_NAME FROM EMPLOYEE AS a where a.IS_DRIVER=1 and a.IS_ACTIVE=1 order by a.EMPLOYEE_ORDERNUMBER", DatabaseManager.fbcon)).Fill(drivers);

                    // Clearing first stops a repeated load from adding a second set of buttons.
                    pnlDrivers.Controls.Clear();
                    foreach (DataRow row in drivers.Rows)
                    {
                        EasyPosButtonLib.EasyPosButton button = new EasyPosButtonLib.EasyPosButton();
                        button.Name = "btnDriver" + row["EMPLOYEE_ID"].ToString();
                        // The handler unboxes Tag with a direct (int) cast, so it must hold a
                        // boxed int, not the raw database value.
                        button.Tag = Convert.ToInt32(row["EMPLOYEE_ID"]);
                        button.Text = row["EMPLOYEE_NAME"].ToString();
                        button.Size = new System.Drawing.Size(150, 60);
                        button.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
                        button.BackColor = System.Drawing.Color.SteelBlue;
                        button.ForeColor = System.Drawing.Color.White;
                        // Every driver button shares one handler, which tells drivers apart only
                        // by the Sender's Tag and Text.
                        button.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDriver_ClickButtonArea);
                        pnlDrivers.Controls.Add(button);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDrivers in Driver Screen");
            }
        }

        /// <summary>
        /// Gives every selected order to the pressed driver.
        /// </summary>
        private void btnDriver_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (dgvOrders.SelectedRows.Count == 0)
                {
                    MessageManager.ShowMessageBox("Please select orders to assign first");
                    return;
                }
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Each row is updated on its own with no transaction. If one update throws,
                    // the earlier ones stay written, the rest are skipped, and the reload below
                    // does not run.
                    foreach (DataGridViewRow row in dgvOrders.SelectedRows)
                    {
                        NpgsqlCommand command = new NpgsqlCommand("UPDATE ORDER_HEADER SET DRIVER_ID = @DRIVER_ID, DRIVERNAME = @DRIVERNAME WHERE ORDER_ID = @ORDER_ID", DatabaseManager.fbcon);
                        command.Parameters.AddWithValue("DRIVER_ID", (int)((Control)Sender).Tag);
                        command.Parameters.AddWithValue("DRIVERNAME", ((Control)Sender).Text);
                        command.Parameters.AddWithValue("ORDER_ID", Convert.ToInt32(((DataRowView)row.DataBoundItem)["ORDER_ID"]));
                        command.ExecuteNonQuery();
                    }
                }
                // Assigned orders now have a nonzero DRIVER_ID, so the reload drops them. The
                // reload also runs when the connection attempt returned false.
                LoadOrders();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnDriver_ClickButtonArea in Driver Screen");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
