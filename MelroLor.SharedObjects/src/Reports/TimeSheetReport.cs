/*
 * Queries TIMESHEET joined to EMPLOYEE names for the picked date range, shows the result in the
 * grid and prints a copy of that same table through a Stimulsoft template. Load sets both pickers
 * to today and runs the query, and Refresh runs it again with the current dates. Print always uses
 * the table from the latest load and does not query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Stimulsoft.Report;

namespace MelroLor.SharedObjects.Reports
{
    /// <summary>
    /// The staff's clock-in/clock-out times (TIMESHEET, written by the driver login/logout screen)
    /// between two dates, shown and printed.
    /// </summary>
    public partial class TimeSheetReport : Form
    {
        /// <summary>
        /// The table starts empty, so a print before any successful load sends a table with no
        /// columns.
        /// </summary>
        DataTable _timeSheet = new DataTable();

        public TimeSheetReport()
        {
            InitializeComponent();
        }

        private void TimeSheetReport_Load(object sender, EventArgs e)
        {
            dtStart.Value = DateTime.Today;
            dtFinish.Value = DateTime.Today;
            LoadTimeSheet();
        }

        private void LoadTimeSheet()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("SELECT e.EMPLOYEE_NAME, t.TIMESHEET_DATE, t.CLOCKIN, t.CLOCKOUT FROM TIMESHEET t JOIN EMPLOYEE e ON e.EMPLOYEE_ID = t.EMPLOYEE_ID " +
                        "WHERE t.TIMESHEET_DATE BETWEEN @STARTDATE AND @FINISHDATE ORDER BY e.EMPLOYEE_NAME, t.TIMESHEET_DATE, t.TIMESHEET_ID", DatabaseManager.fbcon);
                    // BETWEEN includes both ends, so equal dates give that one day, and a start
                    // after the finish returns no rows.
                    command.Parameters.AddWithValue("STARTDATE", dtStart.Value.Date);
                    command.Parameters.AddWithValue("FINISHDATE", dtFinish.Value.Date);
                    // Each load gets a fresh table named TimeSheet, and its copy keeps that name
                    // inside MyDataSet.
                    _timeSheet = new DataTable("TimeSheet");
                    new NpgsqlDataAdapter(command).Fill(_timeSheet);
                    dgvTimeSheet.DataSource = _timeSheet;
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its last data; a failed connection skips the query
                // with no log entry.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadTimeSheet");
            }
        }

        private void btnRefresh_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            LoadTimeSheet();
        }

        /// <summary>
        /// Prints what the grid shows; the template reads the rows from "MyDataSet".
        /// </summary>
        private void btnPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                StiReport report = PeriodReport.Load(Settings.TimeSheet_Report_Path, dtStart.Value.Date, dtFinish.Value.Date);
                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet, so the copy leaves _timeSheet free
                // to be added again on the next print.
                ds.Tables.Add(_timeSheet.Copy());
                report.RegData("MyDataSet", ds);
                report.Dictionary.Synchronize();
                PeriodReport.Print(report);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnPrint_ClickButtonArea in Time Sheet Report");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
