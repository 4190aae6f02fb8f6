/*
 * Shows, per driver, the count, total and delivery charges of non-cancelled orders whose date
 * falls in the range set by the two pickers, and prints reports for that range. On load the
 * pickers take the shop's opening and closing times and the grid is filled; Refresh reruns the
 * same query with whatever the pickers now hold. Both print buttons hand the picker range to
 * PeriodReport, so a print follows the pickers even when the grid has not been refreshed. Failures
 * go to the error log and leave the grid as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.Reports;
using Npgsql;

namespace MelroLor.SharedObjects.DriverManager
{
    /// <summary>
    /// Per driver, for a period (the trading day unless changed): orders delivered, their total
    /// and the delivery charges. Prints the analysis, or the drill down listing every order.
    /// </summary>
    public partial class DriverAnalysis : Form
    {
        public DriverAnalysis()
        {
            InitializeComponent();
        }

        private void DriverAnalysis_Load(object sender, EventArgs e)
        {
            // Called before the two times are read, so the pickers start from the timing it works
            // out.
            ShopManager.CalculateRestaurantTiming();
            dtStart.Value = ShopManager.ShopOpeningTime;
            dtFinish.Value = ShopManager.ShopClosingTime;
            LoadAnalysis();
        }

        private void LoadAnalysis()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // DRIVER_ID > 0 leaves out orders with no driver, a null cancel flag counts as
                    // not cancelled, and BETWEEN includes both ends of the range; e.g. three
                    // orders of 12.50, 20.00 and 7.50 give ORDERS 3 and TOTAL 40.00.
                    NpgsqlCommand command = new NpgsqlCommand("SELECT DRIVER_ID, DRIVERNAME, COUNT(*) AS ORDERS, SUM(TOTAL) AS TOTAL, SUM(DELIVERY_CHARGE) AS DELIVERY_CHARGES FROM ORDER_HEADER " +
                        "WHERE DRIVER_ID > 0 AND COALESCE(ORDER_CANCELED, 0) = 0 AND ORDER_DATE BETWEEN @STARTDATE AND @FINISHDATE GROUP BY DRIVER_ID, DRIVERNAME ORDER BY DRIVERNAME", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("STARTDATE", dtStart.Value);
                    command.Parameters.AddWithValue("FINISHDATE", dtFinish.Value);
                    DataTable drivers = new DataTable();
                    new NpgsqlDataAdapter(command).Fill(drivers);
                    dgvDrivers.DataSource = drivers;
                    // DRIVER_ID is the first selected column; it stays in the table but is not
                    // shown.
                    dgvDrivers.Columns[0].Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadAnalysis in Driver Analysis");
            }
        }

        private void btnRefresh_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            LoadAnalysis();
        }

        private void btnPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            PrintReport(Settings.Driver_Analysis_Path);
        }

        private void btnDrillDown_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            PrintReport(Settings.DrillDown_Report_Path);
        }

        private void PrintReport(string reportPath)
        {
            try
            {
                PeriodReport.Print(PeriodReport.Load(reportPath, dtStart.Value, dtFinish.Value));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintReport in Driver Analysis");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
