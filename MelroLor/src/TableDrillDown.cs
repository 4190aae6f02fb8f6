/*
 * Shows the eat-in orders of one table for the current trading day and prints a receipt for the
 * selected one. The caller sets TableId and TableName before the form loads. On load, the heading
 * takes the name, CalculateRestaurantTiming fills sDate and EDate from Settings.StartTime, and
 * LoadOrders queries between those bounds, so the timing step must run first. LoadOrders selects
 * the first grid row so that PrintReceipt, run by the print button, can read ORDER_ID from
 * SelectedRows[0]. Each step catches its own exceptions and writes them to the error log instead
 * of raising them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MelroLor.SharedObjects;

namespace MelroLor.Forms
{
    public partial class TableDrillDown : Form
    {
        public TableDrillDown()
        {
            InitializeComponent();
        }
        public int TableId { get; set; }
        public string TableName { get; set; }
        /// <summary>
        /// Start and end of the trading-day window. CalculateRestaurantTiming writes them and
        /// LoadOrders reads them.
        /// </summary>
        DateTime sDate;
        DateTime EDate;
        private void TableDrillDown_Load(object sender, EventArgs e)
        {
            // The designer declares these DataSet fields but never creates them, so LoadOrders
            // needs this step to have run.
            dsAvailableDrivers = new DataSet();
            dsOrders = new DataSet();
            lblTableName.Text = TableName;


            CalculateRestaurantTiming();
            LoadOrders(TableId);
            
        }



        private void CalculateRestaurantTiming()
        {
            try
            {

                DateTime todayOpening;
                // StartTime is read as hours from characters 0-1, minutes from 3-4 and seconds
                // from 6-7. A shorter string throws here and is logged.
                todayOpening = new DateTime(Convert.ToInt32(DateTime.Now.Year), Convert.ToInt32(DateTime.Now.Month),
                    Convert.ToInt32(DateTime.Now.Day), Convert.ToInt32(Settings.StartTime.Substring(0, 2)),
                    Convert.ToInt32(Settings.StartTime.Substring(3, 2)), Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                // If today's opening time is still ahead, the window belongs to yesterday. With a
                // start of 06:00:00, a time of 02:00 gives yesterday 06:00 to today 06:00. A time
                // of 14:00 gives today 06:00 to tomorrow 06:00.
                if (DateTime.Now.Subtract(todayOpening).TotalSeconds < 0)
                {
                    sDate = DateTime.Now.Date.AddDays(-1);
                    EDate = DateTime.Now.Date;
                }
                else
                {
                    sDate = DateTime.Now.Date;
                    EDate = DateTime.Now.Date.AddDays(1);
                }
                // Both dates start at midnight here, so adding the start time moves each one to
                // the opening moment.
                sDate = sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                sDate = sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                sDate = sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                EDate = EDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                EDate = EDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                EDate = EDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));


            }
            catch (Exception ex)
            {
                // On failure sDate and EDate keep their earlier values, which are
                // DateTime.MinValue on the first load.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateRestaurantTiming in Table Drill Down");
            }

        }
        private void LoadOrders(int TableId)
        {
            try
            {
                // Clearing both the grid and the DataSet keeps repeated calls from adding
                // duplicate rows.
                dgvEatInOrders.Rows.Clear();
                dsOrders.Clear();
                // If the connection fails, the grid stays empty and no message is shown.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Selects eat-in orders for this table whose FLAG is not 1 and that are not
                    // deleted, dated inside the inclusive window, with the highest order number
                    // first.
                    Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(
                "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_DATE,a.SERVICE_CHARGE,a.TOTAL,a.PAYMENT_METHOD,b.TABLE_NAME " +
                "FROM ORDER_HEADER a, EATIN_TABLES b where a.FLAG<>1 and a.ORDER_TYPE='EATIN' and a.IS_DELETED=0 and " +
                "a.TABLE_ID=b.EATIN_TABLES_ID and a.TABLE_ID= @TableId and " +
                "a.ORDER_DATE between @StartDate and @EndDate order by  a.ORDER_NO DESC ", DatabaseManager.fbcon);
                    cmd.Parameters.AddWithValue("@TableId", TableId);
                    cmd.Parameters.Add("@StartDate", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = sDate;
                    cmd.Parameters.Add("@EndDate", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = EDate;
                    new Npgsql.NpgsqlDataAdapter(cmd).Fill(dsOrders);
                    // Cells are added by position, so their order must match the grid's columns:
                    // ORDER_ID (hidden), No, Date, Amount, Service_Charges, Payment Method,
                    // Table_Name.
                    for (int i = 0; i < dsOrders.Tables[0].Rows.Count; i++)
                    {
                        DataGridViewRow dr = new DataGridViewRow();
                        DataGridViewCell cell = new DataGridViewTextBoxCell();
                        cell.Value = dsOrders.Tables[0].Rows[i]["ORDER_ID"];
                        dr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dsOrders.Tables[0].Rows[i]["ORDER_NO"];
                        dr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dsOrders.Tables[0].Rows[i]["ORDER_DATE"];
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // The total becomes a two-decimal string, so 12.5 shows as "12.50". A
                        // DBNull total or service charge throws, and the rows already added stay
                        // in the grid.
                        cell.Value = Convert.ToDouble(Convert.ToDouble(dsOrders.Tables[0].Rows[i]["TOTAL"])).ToString("0.00");
                        dr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDouble(dsOrders.Tables[0].Rows[i]["SERVICE_CHARGE"]);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dsOrders.Tables[0].Rows[i]["PAYMENT_METHOD"];
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dsOrders.Tables[0].Rows[i]["TABLE_NAME"];
                        dr.Cells.Add(cell);

                        
                        dr.Height = 30;
                        dgvEatInOrders.Rows.Add(dr);
                    }

                    // Selecting the first row gives PrintReceipt a default order.
                    if (dgvEatInOrders.Rows.Count > 0)
                    {
                        dgvEatInOrders.Rows[0].Selected = true;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOrders in Table Drill Down");
            }




        }

        private void PrintReceipt()
        {
            try
            {
                string strOrderDesc = Settings.EatIn_Desc;
                string strReceiptPath = Settings.EatIn_Receipt_Path;



                string strReportPath = Settings.GetReportFilePath("EatInRecieptReport.dll", true, false);


                Stimulsoft.Report.StiReport report;

                // The compiled report is cached at strReportPath. It is built from the template
                // only when that file does not exist.
                if (!System.IO.File.Exists(strReportPath))
                {
                    report = new Stimulsoft.Report.StiReport();
                    report.Load(strReceiptPath.ToString());
                    //load database connection
                    foreach (Stimulsoft.Report.Dictionary.StiDatabase item in report.Dictionary.Databases.Items)
                    {
                        // Replaces the template's "PostgreSQL" connection with one that uses the
                        // application's current connection string.
                        if (item.Name == "PostgreSQL")
                            report.Dictionary.Databases.Remove(item);
                    }
                    report.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));
                    //Export the Report
                    report.Compile(strReportPath);
                }
                else
                {
                    // A .dll already exists, no need to generate one during every startup of the EPOS app
                    report = Stimulsoft.Report.StiReport.GetReportFromAssembly(strReportPath, true);
                }

                // The order comes from the hidden ORDER_ID cell of the selected row. With no rows
                // there is no selection, and the exception is logged.
                report["ORDERHEADERIDVAR"] = Convert.ToInt32(dgvEatInOrders.SelectedRows[0].Cells["ORDER_ID"].Value);
                report["ORDER_DESC"] = strOrderDesc;
                report["PRINTER_NO"] = Convert.ToInt16(-1); 
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                // With a configured receipt printer, the report is rendered first and sent to that
                // printer. Otherwise it prints with default PrinterSettings.
                if (Settings.Default_Receipt_Printer != "")
                {
                    ps.PrinterName = Settings.Default_Receipt_Printer;
                    report.Render(false);
                }
                report.Print(false, ps);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintReceipt in Driver Drill Down");
            }
        }






        private void btnPrintOrder_ClickButtonArea(Object Sender, MouseEventArgs e)
        {

            PrintReceipt();


        }

        private void btnClose_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // The designer also sets this button as the form's CancelButton, so Escape closes the
            // form as well.
            Close();

        }

       
       
        
    }
}
