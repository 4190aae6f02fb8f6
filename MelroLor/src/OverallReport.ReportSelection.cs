/*
 * Handles one report-selection click on the overall report form. The click sets the selection
 * mode, reads the date range from the pickers, ticks the clicked button and then loads the report;
 * the form also disposes its designer components.
 */
using System;
using System.Windows.Forms;
using MelroLor.ExternalResources;
using MelroLor.SharedObjects.Models;

namespace MelroLor.Forms
{
    public partial class OverallReport : Form
    {
        private void ToggleSelectedButton(object sender)
        {
            // Clearing every report button first leaves only the clicked button ticked.
            btnTakingOverview.Image = null;
            btnByUsers.Image = null;
            btnByWorkstation.Image = null;
            btnByOrderType.Image = null;
            btnByPaymentMethod.Image = null;
            btnAllOrderReport.Image = null;
            btnSalesAnalysis.Image = null;
            btnTips.Image = null;
            btnExpenses.Image = null;
            btnNoSale.Image = null;
            btnTimeSheet.Image = null;
            btnByOrderTime.Image = null;

            // The sender must be a Button, or the cast throws.
            var btn = (Button)sender;

            if (btn.Image == null)
            {
                btn.Image = BritImage.tick4small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            }
        }

        private void btnByOrderTime_Click_1(object sender, EventArgs e)
        {
            // Clicks do nothing until _bInitialized is set.
            if (_bInitialized)
            {
                CurrentReportSelectionMode = ReportSelectionMode.ReportByOrderTime;
                // The range is refreshed before loading, so the report reads the current picker
                // values.
                RefreshDateRange();
                ToggleSelectedButton(sender);
                LoadOrdersByTimeReport();
            }
        }

        private void RefreshDateRange()
        {
            // The date part drops any time, and the time pickers add only hours and minutes, so
            // 14:30 gives 14:30:00 on the chosen day.
            _sDate = dtSDate.Value.Date;
            _eDate = dtEDate.Value.Date;

            // include start and end time
            _sDate = _sDate.AddHours(dtSTime.Value.Hour);
            _sDate = _sDate.AddMinutes(dtSTime.Value.Minute);
            _eDate = _eDate.AddHours(dtETime.Value.Hour);
            _eDate = _eDate.AddMinutes(dtETime.Value.Minute);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
