using System;
using System.Windows.Forms;
using Npgsql;
using Stimulsoft.Report;

namespace MelroLor.SharedObjects.Reports
{
    /// <summary>
    /// Z report: the takings of the trading day, printed, after which the day is closed by marking
    /// its orders ZREPORT_TAKEN = 1. The caller keeps SETTINGS.ZREPORTPROGRESS at 1 while this is
    /// open, so no order is taken meanwhile. With ResetOrderAfterZ, order numbers then start again
    /// from OrderStartNo (OrderHelper.GetNextOrderNo skips orders a Z report has taken).
    /// </summary>
    public partial class ZReport : Form
    {
        StiReport _report;

        public ZReport()
        {
            InitializeComponent();
        }

        private void ZReport_Load(object sender, EventArgs e)
        {
            try
            {
                ShopManager.CalculateRestaurantTiming();
                lblPeriod.Text = ShopManager.ShopOpeningTime.ToString("dd/MM/yyyy HH:mm") + " - " + ShopManager.ShopClosingTime.ToString("dd/MM/yyyy HH:mm");

                _report = PeriodReport.Load(Settings.ZReport_Receipt_Path, ShopManager.ShopOpeningTime, ShopManager.ShopClosingTime);
                _report.Render(false);
                stiViewer.Report = _report;
                stiViewer.Refresh();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ZReport_Load");
            }
        }

        /// <summary>
        /// Prints, then closes the day. With "Prompt to save Z Report" set the user is asked first,
        /// and "No" leaves the day open (the report is still printed).
        /// </summary>
        private void btnPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                PeriodReport.Print(_report);

                if (!Settings.PromptZReportSaveAction || MessageManager.ShowYesNoMessageBox("Do you want to save the Z report and close the day ?"))
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        NpgsqlCommand command = new NpgsqlCommand("UPDATE ORDER_HEADER SET ZREPORT_TAKEN = 1 WHERE ORDER_DATE BETWEEN @STARTDATE AND @FINISHDATE", DatabaseManager.fbcon);
                        command.Parameters.AddWithValue("STARTDATE", ShopManager.ShopOpeningTime);
                        command.Parameters.AddWithValue("FINISHDATE", ShopManager.ShopClosingTime);
                        command.ExecuteNonQuery();
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnPrint_ClickButtonArea in Z Report");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
