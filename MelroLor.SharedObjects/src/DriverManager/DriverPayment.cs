/*
 * Pays drivers for the delivery orders in the picker range that are neither cancelled nor cashed
 * up. LoadDrivers fills the driver grid with per-driver counts and totals, clears the order grid
 * and totals line, then calls LoadDriverOrders, which lists the selected driver's orders; that
 * method also runs on every selection change. Pay builds the cash-up figures from the rows
 * currently in the order grid, opens the cash-up dialog, and reloads both grids only when that
 * dialog returns OK. Print hands the picker range to PeriodReport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.Reports;
using Npgsql;

namespace MelroLor.SharedObjects.DriverManager
{
    /// <summary>
    /// Pays the drivers for a period (the trading day unless changed): the drivers with delivery
    /// orders not yet cashed up, and for the selected driver those orders and their totals. Pay
    /// hands the driver's orders to the cash-up screen, which marks them paid and cashed up.
    /// </summary>
    public partial class DriverPayment : Form
    {
        public DriverPayment()
        {
            InitializeComponent();
        }

        private void DriverPayment_Load(object sender, EventArgs e)
        {
            ShopManager.CalculateRestaurantTiming();
            dtStart.Value = ShopManager.ShopOpeningTime;
            dtFinish.Value = ShopManager.ShopClosingTime;
            LoadDrivers();
        }

        private void LoadDrivers()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Its filters match the order query in LoadDriverOrders; the totals line shows
                    // this row's aggregates beside that order list, so the two must select the
                    // same orders or they will disagree.
                    NpgsqlCommand command = new NpgsqlCommand("SELECT DRIVER_ID, DRIVERNAME, COUNT(*) AS ORDERS, SUM(TOTAL) AS TOTAL, SUM(DELIVERY_CHARGE) AS DELIVERY_CHARGES FROM ORDER_HEADER " +
                        "WHERE ORDER_TYPE = 'DELIVERY' AND DRIVER_ID > 0 AND COALESCE(ISCASHEDUP, 0) = 0 AND COALESCE(ORDER_CANCELED, 0) = 0 " +
                        "AND ORDER_DATE BETWEEN @STARTDATE AND @FINISHDATE GROUP BY DRIVER_ID, DRIVERNAME ORDER BY DRIVERNAME", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("STARTDATE", dtStart.Value);
                    command.Parameters.AddWithValue("FINISHDATE", dtFinish.Value);
                    DataTable drivers = new DataTable();
                    new NpgsqlDataAdapter(command).Fill(drivers);
                    // Cleared first, so a driver missing from the new result does not keep showing
                    // its old orders and totals.
                    dgvOrders.DataSource = null;
                    lblTotals.Text = "";
                    dgvDrivers.DataSource = drivers;
                    dgvDrivers.Columns[0].Visible = false;
                    // Loads the orders of whichever row is selected after binding; with no drivers
                    // there is no selection and the order grid stays empty.
                    LoadDriverOrders();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDrivers in Driver Payment");
            }
        }

        /// <summary>
        /// Lists the selected driver's orders of the period that are not cashed up yet.
        /// </summary>
        private void LoadDriverOrders()
        {
            try
            {
                // Nothing selected leaves the order grid and label unchanged.
                if (dgvDrivers.SelectedRows.Count == 0)
                {
                    return;
                }
                // The grid is bound to a DataTable, so each row's bound item is a DataRowView over
                // the driver query's row.
                DataRowView driver = (DataRowView)dgvDrivers.SelectedRows[0].DataBoundItem;
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("SELECT oh.ORDER_ID, oh.ORDER_NO, oh.ORDER_DATE, custadd.FULL_ADDRESS, oh.PAYMENT_METHOD, oh.TOTAL, oh.DELIVERY_CHARGE " +
                        "FROM ORDER_HEADER oh LEFT JOIN CUSTOMER_ADDRESSES custadd ON oh.ADDRESS_ID = custadd.ADDRESS_ID " +
                        "WHERE oh.ORDER_TYPE = 'DELIVERY' AND oh.DRIVER_ID = @DRIVER_ID AND COALESCE(oh.ISCASHEDUP, 0) = 0 AND COALESCE(oh.ORDER_CANCELED, 0) = 0 " +
                        "AND oh.ORDER_DATE BETWEEN @STARTDATE AND @FINISHDATE ORDER BY oh.ORDER_NO", DatabaseManager.fbcon);
                    // The id comes from the hidden first column of the driver grid.
                    command.Parameters.AddWithValue("DRIVER_ID", Convert.ToInt32(driver["DRIVER_ID"]));
                    command.Parameters.AddWithValue("STARTDATE", dtStart.Value);
                    command.Parameters.AddWithValue("FINISHDATE", dtFinish.Value);
                    DataTable orders = new DataTable();
                    new NpgsqlDataAdapter(command).Fill(orders);
                    dgvOrders.DataSource = orders;
                    dgvOrders.Columns[0].Visible = false;

                    // Built from the driver row's aggregates, not from the listed orders; a null
                    // sum of delivery charges shows as 0, e.g. ORDERS 4, TOTAL 62.5 and null
                    // charges give "4 Orders,  62.50,  Delivery charges 0.00" after the name.
                    lblTotals.Text = driver["DRIVERNAME"].ToString() + ":  " + driver["ORDERS"].ToString() + " Orders,  " + Convert.ToDouble(driver["TOTAL"]).ToString("0.00") +
                        ",  Delivery charges " + Convert.ToDouble(DBNull.Value.Equals(driver["DELIVERY_CHARGES"]) ? 0 : driver["DELIVERY_CHARGES"]).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDriverOrders in Driver Payment");
            }
        }

        private void dgvDrivers_SelectionChanged(object sender, EventArgs e)
        {
            LoadDriverOrders();
        }

        private void btnRefresh_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            LoadDrivers();
        }

        /// <summary>
        /// Fills the cash-up screen as the order list does: the orders as "(id,id)", a data set
        /// for its slip, and the counts and totals per payment method (only cash, card and cheque
        /// orders count towards the totals).
        /// </summary>
        private void btnPay_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Works on what the order grid holds, which comes from the picker range in use at
                // the last load, not any range changed since.
                DataTable orders = dgvOrders.DataSource as DataTable;
                if (orders == null || orders.Rows.Count == 0)
                {
                    MessageManager.ShowMessageBox("Please select a driver with orders to pay first");
                    return;
                }

                // The data set for the cash-up slip: one row per order, all three columns kept as
                // text.
                DataTable dt = new DataTable("CashupOrders");
                dt.Columns.Add("ORDER_NO");
                dt.Columns.Add("CUSTOMER_ADDRESS");
                dt.Columns.Add("TOTAL_AMOUNT");

                List<string> orderIds = new List<string>();
                int totalOrders = 0, cashOrders = 0, cardOrders = 0, chequeOrders = 0;
                double totalAmount = 0, cashAmount = 0, cardAmount = 0, chequeAmount = 0;

                foreach (DataRow row in orders.Rows)
                {
                    orderIds.Add(Convert.ToInt32(row["ORDER_ID"]).ToString());
                    dt.Rows.Add(Convert.ToString(row["ORDER_NO"]), Convert.ToString(row["FULL_ADDRESS"]), Convert.ToString(row["TOTAL"]));

                    double amount = Convert.ToDouble(row["TOTAL"]);
                    // Trimmed and upper-cased, so " card " counts as CARD.
                    switch (Convert.ToString(row["PAYMENT_METHOD"]).Trim().ToUpper())
                    {
                        case "CASH":
                            cashOrders += 1;
                            cashAmount += amount;
                            break;
                        case "CARD":
                            cardOrders += 1;
                            cardAmount += amount;
                            break;
                        case "CHEQUE":
                            chequeOrders += 1;
                            chequeAmount += amount;
                            break;
                        default:
                            // Skips the running totals: an order paid another way stays in the id
                            // list, the slip and TotalOrdertoCashUp, but not in TotalOrders or
                            // TotalAmount; e.g. cash 10, card 20 and one other 5 give 3 orders to
                            // cash up, TotalOrders 2 and TotalAmount 30.
                            continue;
                    }
                    totalOrders += 1;
                    totalAmount += amount;
                }

                DataSet cashup = new DataSet();
                cashup.Tables.Add(dt);

                // The ids are joined in parenthesised comma form, e.g. orders 12, 15 and 18 give
                // "(12,15,18)".
                DriverCashUp driverCashUp = new DriverCashUp()
                {
                    CashupOrderList = "(" + string.Join(",", orderIds) + ")",
                    TotalOrdertoCashUp = orders.Rows.Count,
                    DriverName = ((DataRowView)dgvDrivers.SelectedRows[0].DataBoundItem)["DRIVERNAME"].ToString(),
                    Title = "Driver Payment",

                    TotalCashOrders = cashOrders,
                    TotalCashAmount = cashAmount,
                    TotalCardOrders = cardOrders,
                    TotalCardAmount = cardAmount,
                    TotalChequeOrders = chequeOrders,
                    TotalChequeAmount = chequeAmount,

                    TotalAmount = totalAmount,
                    TotalOrders = totalOrders,
                    CashupOrders = cashup
                };

                // Paid orders leave the list; a cancelled cash-up keeps it as it was.
                if (driverCashUp.ShowDialog() == DialogResult.OK)
                {
                    // Reloads the drivers and, through them, the order grid and totals.
                    LoadDrivers();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                driverCashUp.Dispose();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnPay_ClickButtonArea in Driver Payment");
            }
        }

        private void btnPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Prints the payment report for the picker range, whatever driver is selected.
                PeriodReport.Print(PeriodReport.Load(Settings.Driver_Payment_Path, dtStart.Value, dtFinish.Value));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnPrint_ClickButtonArea in Driver Payment");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
