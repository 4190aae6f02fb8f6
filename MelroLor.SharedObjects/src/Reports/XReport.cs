using System;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace MelroLor.SharedObjects.Reports
{
    /// <summary>
    /// X report: the takings of the trading day so far, shown and printed. It changes nothing, so it
    /// can be run any number of times (the Z report closes the day).
    /// </summary>
    public partial class XReport : Form
    {
        StiReport _report;

        public XReport()
        {
            InitializeComponent();
        }

        private void XReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The trading day runs from the shop's start time to the same time next day.
                ShopManager.CalculateRestaurantTiming();
                lblPeriod.Text = ShopManager.ShopOpeningTime.ToString("dd/MM/yyyy HH:mm") + " - " + ShopManager.ShopClosingTime.ToString("dd/MM/yyyy HH:mm");

                _report = PeriodReport.Load(Settings.XReport_Receipt_Path, ShopManager.ShopOpeningTime, ShopManager.ShopClosingTime);
                _report.Render(false);
                stiViewer.Report = _report;
                stiViewer.Refresh();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "XReport_Load");
            }
        }

        private void btnPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                PeriodReport.Print(_report);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnPrint_ClickButtonArea in X Report");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
