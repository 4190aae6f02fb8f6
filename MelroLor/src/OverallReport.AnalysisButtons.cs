/*
 * Event handlers for the overall report form: they set or step the report date range, adjust the
 * start and end times, switch which analysis or chart view is ticked, re-run the sales analysis,
 * and collect the grid's data for export. The handlers share form state. _sDate and _eDate are the
 * range passed to GetSalesAnalysis. _varstartdate and _varfinishdate hold the stepped dates.
 * _varincrease picks the step size (1, 7, 30 or 365). _bInitialized is held false while the date
 * pickers are rewritten. button4 is the only handler here that sets _varincrease, and the next and
 * previous handlers read it to choose how far to move.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Drawing;
using Stimulsoft.Report;

using MelroLor.SharedObjects;
using MelroLor.ExternalResources;




namespace MelroLor.Forms
{
    public partial class OverallReport : Form
    {
        /// <summary>
        /// Selects the yearly range. The tick image on the sender shows the active period, and the
        /// daily, weekly and monthly buttons lose theirs only when the sender was not already
        /// ticked.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnDaily.Image = null;
                btnweekly.Image = null;
                btnmonthly.Image = null;
            }
            // Builds January 1 of the current year from today. For a date on day 17 of month 5:
            // subtracting 17 days gives the last day of month 4, adding 1 gives day 1 of month 5,
            // subtracting 5 months gives December 1 of the previous year, and adding 1 month gives
            // January 1.
            _sDate = DateTime.Today.AddDays(-1 * DateTime.Today.Day).AddDays(1).AddMonths(-1 * DateTime.Today.Month).AddMonths(1); 
            dtSDate.Value = _sDate;
            // One year minus one day from January 1, so the end picker shows December 31 of the
            // same year.
            _eDate = dtSDate.Value.AddYears(1).AddDays(-1);
            dtEDate.Value = _eDate;
            // Settings.StartTime is read by fixed position: characters 0-1 are hours, 3-4 minutes
            // and 6-7 seconds. A string shorter than 8 characters or with non-numeric parts throws
            // here, and this handler has no catch.
            _sDate=_sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0,2)));
            _sDate = _sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
            _sDate = _sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
            // The end date gets the same StartTime offset as the start, so both boundaries carry
            // the same time of day.
            _eDate=_eDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
            _eDate = _eDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
            _eDate = _eDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));  
            // Built from the pickers, which were set before the time offset was added, so the
            // label shows days and dates only.
            labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
            _varstartdate = dtSDate.Value;
            _varfinishdate = dtEDate.Value;
            // 365 makes button6 and button5 step by whole years.
            _varincrease = 365;

        }

        /// <summary>
        /// Moves the range forward one period according to _varincrease, stores the new bounds in
        /// _sDate and _eDate, and reloads the overview through TakingOverview.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays false until the new range is stored. If anything below throws, the catch
                // does not set it back to true.
                _bInitialized = false;
                if (_varincrease == 1)
                {
                    // Daily step shifts both ends by one day, so the range keeps its current
                    // length.
                    _varstartdate = dtSDate.Value.AddDays(1);
                    _varfinishdate = dtEDate.Value.AddDays(1);
                    dtSDate.Value = _varstartdate;
                    // The time pickers are given the previous _sDate and _eDate, which still hold
                    // the old range, before those fields are overwritten below.
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                }
                else if (_varincrease == 7)
                {
                    _varstartdate = dtSDate.Value.AddDays(7);
                    // The end is recomputed from the new start rather than shifted, so after a
                    // weekly step the range is always start plus six days, whatever length it had
                    // before.
                    _varfinishdate = _varstartdate.AddDays(6);
                    dtSDate.Value = _varstartdate;
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                }
                else if (_varincrease == 30)
                {
                    // AddMonths clamps to the month's length. A start on January 31 becomes
                    // February 28 in a non-leap year, and the end becomes March 28 minus one day,
                    // March 27. Later steps start from the 28th.
                    _varstartdate = dtSDate.Value.AddMonths(1);
                    _varfinishdate = _varstartdate.AddMonths(1).AddDays(-1);
                    dtSDate.Value = _varstartdate;
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                }
                else if (_varincrease == 365)
                {
                    _varstartdate = dtSDate.Value.AddYears(1);
                    // Yearly step gives a full year ending the day before the next start. A start
                    // on February 29 moves to February 28.
                    _varfinishdate = _varstartdate.AddYears(1).AddDays(-1);
                    dtSDate.Value = _varstartdate;
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                } 
                // If _varincrease matches none of the four steps, no branch runs, and the range
                // falls back to whatever _varstartdate and _varfinishdate last held.
                // Settings.StartTime is not added again here, so the stored bounds take their time
                // of day from the date pickers.
                _sDate = _varstartdate;
                _eDate = _varfinishdate;
                _bInitialized = true;
                // Runs only after _bInitialized is true again, so the overview is loaded with the
                // stored range.
                TakingOverview();
             }
            catch (Exception ex)

            {
                // Failures are only written to the error log under this label. The user sees no
                // message and the pickers may be left partly updated.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Next Date in overall reports");
            }
            
        }
        /// <summary>
        /// Mirror of button6: moves the range back one period using the same four step sizes, then
        /// reloads the overview.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                _bInitialized = false;
                if (_varincrease == 1)
                {
                    // Daily step back shifts both ends by one day, so the length is kept.
                    _varstartdate = dtSDate.Value.AddDays(-1);
                    _varfinishdate = dtEDate.Value.AddDays(-1);
                    dtSDate.Value = _varstartdate;
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;  
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                    
                }
                else if (_varincrease == 7)
                {
                    // The start goes back seven days and the end is rebuilt as start plus six,
                    // giving a seven-day range.
                    _varstartdate = dtSDate.Value.AddDays(-7);
                    _varfinishdate = _varstartdate.AddDays(6);
                    dtSDate.Value = _varstartdate;
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                    
                }
                else if (_varincrease == 30)
                {
                    // AddMonths(-1) clamps too. A start on March 31 becomes February 28 in a
                    // non-leap year, with the end at March 27.
                    _varstartdate = dtSDate.Value.AddMonths(-1);
                    _varfinishdate = _varstartdate.AddMonths(1).AddDays(-1);
                    dtSDate.Value = _varstartdate;
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                    
                }
                else if (_varincrease == 365)
                {
                    // A year back, with the end on the day before the same calendar day one year
                    // later.
                    _varstartdate = dtSDate.Value.AddYears(-1);
                    _varfinishdate = _varstartdate.AddYears(1).AddDays(-1);
                    dtSDate.Value = _varstartdate;
                    dtSTime.Value = _sDate;
                    dtEDate.Value = _varfinishdate;
                    dtETime.Value = _eDate;
                    labelDate.Text = dtSDate.Value.DayOfWeek + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek + " " + dtEDate.Value.ToShortDateString();
                    
                }
                

                // As in button6, these become the range TakingOverview and later GetSalesAnalysis
                // calls use.
                _sDate = _varstartdate;
                _eDate = _varfinishdate;
                _bInitialized = true;
                TakingOverview();
            }
            catch (Exception ex)
            {
                // Logged under its own label. _bInitialized stays false if the failure came before
                // the reset above.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "previous date in Overall Report");
            }
        }

        /// <summary>
        /// Opens DateTimeSetting with the current start time and, on OK, replaces only the hour and
        /// minute. The date and seconds stay as they were.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            DateTimeSetting frm = new DateTimeSetting(dtSTime.Value);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dtSTime.Value = dtSTime.Value.AddHours(-1 * dtSTime.Value.Hour).AddHours(Convert.ToDouble(frm.Hourvalue.ToString())).AddMinutes(-1 * dtSTime.Value.Minute).AddMinutes(Convert.ToDouble(frm.Minsvalue.ToString())); ;               
            }
            // A dialog shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here. An exception in the line above skips this.
            frm.Dispose();
        }

        /// <summary>
        /// Same hour and minute replacement as button7, applied to the end time picker.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            DateTimeSetting frm = new DateTimeSetting(dtETime.Value);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dtETime.Value = dtETime.Value.AddHours(-1 * dtETime.Value.Hour).AddHours(Convert.ToDouble(frm.Hourvalue.ToString())).AddMinutes(-1 * dtETime.Value.Minute).AddMinutes(Convert.ToDouble(frm.Minsvalue.ToString())); ;               
            }
            frm.Dispose();
        }

        /// <summary>
        /// Switching tabs clears the selection of a single grid row: row 0 when there is exactly
        /// one row, otherwise row 1. Other rows keep their selection, and an empty grid is skipped,
        /// so no index is out of range.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int rowsCount = dgvOverAllReport.Rows.Count;
            if (rowsCount==1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            // Update paints any invalidated area at once, and Refresh then invalidates and
            // repaints the whole grid, so the cleared selection shows immediately.
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        /// <summary>
        /// One of three chart view buttons. When it was not ticked, it takes the tick and the other
        /// two chart buttons lose theirs. Clicking it when it is already ticked leaves every image
        /// as it is. It then reloads the analysis for the stored range.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnTop10VolChart.Image = null;
                btnTopTenValueChart.Image = null;
            }
                      
            // Called with false, like every other analysis button here except btnSpOffers, which
            // passes true.
            GetSalesAnalysis(_sDate, _eDate, false);

            // Clears the selection of every cell and every row. The row 0 or row 1 step after it
            // repeats the same clearing for one row, so it changes nothing that this loop has not
            // already cleared.
            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count;
            if (rowsCount == 1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        /// <summary>
        /// Same flow as button10: it takes the tick, removes the tick from the other two chart
        /// buttons, reloads the analysis and clears the grid selection.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
           
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnItemSaleChart.Image = null;
                btnTopTenValueChart.Image = null;
            }
        
            GetSalesAnalysis(_sDate, _eDate, false);

            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count;
            if (rowsCount == 1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();

        }

        /// <summary>
        /// Third member of the chart group. It clears the ticks on btnItemSaleChart and
        /// btnTop10VolChart, then reloads the analysis and clears the selection in the same way.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
           
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnItemSaleChart.Image = null;
                btnTop10VolChart.Image = null;
            }
            GetSalesAnalysis(_sDate, _eDate, false);

            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count;
            if (rowsCount == 1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();

        }

        /// <summary>
        /// Unlike the grouped buttons, this one turns its own tick on or off on every click and
        /// leaves other buttons alone. It reloads the analysis in both states.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            }
            else
            {
                btn.Image = null;
            }
            GetSalesAnalysis(_sDate, _eDate, false);
            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count ;
            if (rowsCount==1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        /// <summary>
        /// One of seven analysis view buttons: btnItemSalesAnalysis, the two top-ten seller
        /// buttons, btnGroupFood, btnGroupCategory, btnGroupVAT and btnSpOffers. Each handler of
        /// the group clears the ticks of the other six, so at most one stays ticked when the tick
        /// moves.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                if (btn.Image == null)
                {
                    btn.Image = BritImage.tick5small;
                    btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                    btnTopTenSellersVal.Image = null;
                    btnTopTenSellersVol.Image = null;
                    btnGroupFood.Image = null;
                    btnGroupCategory.Image = null;
                    btnGroupVAT.Image = null;
                    btnSpOffers.Image = null;

                }
                // Every handler in this group makes the Export button visible, so the button20
                // export appears once an analysis view has been chosen.
                btnExport.Visible = true;

                GetSalesAnalysis(_sDate, _eDate, false);
                for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
                {
                    for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                    {
                        dgvOverAllReport[k, j].Selected = false;
                    }
                    dgvOverAllReport.Rows[j].Selected = false;
                }
                int rowsCount = dgvOverAllReport.Rows.Count;
                if (rowsCount == 1)
                {
                    dgvOverAllReport.Rows[0].Selected = false;
                }
                else if (rowsCount > 1)
                {
                    dgvOverAllReport.Rows[1].Selected = false;
                }
                dgvOverAllReport.Update();
                dgvOverAllReport.Refresh();
            }
            catch (Exception ex)
            {
                // Only this handler and btnSpOffers catch exceptions from the reload. This one
                // logs them, while btnSpOffers discards them.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button15_Click");
            }
        }

        /// <summary>
        /// Member of the seven-button analysis group. It ticks itself when not already ticked,
        /// clears the other six, shows Export and reloads the analysis with false.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnTopTenSellersVal.Image = null;
                btnItemSalesAnalysis.Image = null;
                btnGroupFood.Image = null;
                btnGroupCategory.Image = null;
                btnGroupVAT.Image = null;
                btnSpOffers.Image = null;

            } btnExport.Visible = true;
            GetSalesAnalysis(_sDate, _eDate, false);
            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count ;
            if (rowsCount==1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        /// <summary>
        /// Member of the analysis group that leaves btnTopTenSellersVal out of the clearing list.
        /// It follows the same tick, export and reload steps, and has no exception handling.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
           
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;              
                btnTopTenSellersVol.Image = null;
                btnItemSalesAnalysis.Image = null;
                btnGroupFood.Image = null;
                btnGroupCategory.Image = null;
                btnGroupVAT.Image = null;
                btnSpOffers.Image = null;
            }
            btnExport.Visible = true;   
            GetSalesAnalysis(_sDate, _eDate, false);
            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count ;
            if (rowsCount==1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        /// <summary>
        /// Member of the analysis group that leaves btnGroupCategory out of the clearing list.
        /// Otherwise it works like button14.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnTopTenSellersVal.Image = null;
                btnTopTenSellersVol.Image = null;
                btnItemSalesAnalysis.Image = null;
                btnGroupFood.Image = null;
                btnSpOffers.Image = null;
                btnGroupVAT.Image = null;
            }
            btnExport.Visible = true;
            GetSalesAnalysis(_sDate, _eDate, false);
            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count ;
            if (rowsCount==1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        /// <summary>
        /// Member of the analysis group that leaves btnGroupFood out of the clearing list.
        /// Otherwise it works like button14.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnTopTenSellersVal.Image = null;
                btnTopTenSellersVol.Image = null;
                btnItemSalesAnalysis.Image = null;
                btnGroupCategory.Image = null;
                btnGroupVAT.Image = null;
                btnSpOffers.Image = null;
            }
            btnExport.Visible = true;
            GetSalesAnalysis(_sDate, _eDate, false);
            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count ;
            if (rowsCount==1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        /// <summary>
        /// Member of the analysis group that leaves btnGroupVAT out of the clearing list. Otherwise
        /// it works like button14.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
           
            Button btn = (Button)sender;
            if (btn.Image == null)
            {
                btn.Image = BritImage.tick5small;
                btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                btnTopTenSellersVal.Image = null;
                btnTopTenSellersVol.Image = null;
                btnItemSalesAnalysis.Image = null;
                btnGroupFood.Image = null;
                btnGroupCategory.Image = null;
                btnSpOffers.Image = null;
            }
            btnExport.Visible = true;
            GetSalesAnalysis(_sDate, _eDate, false);
            for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
            {
                for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                {
                    dgvOverAllReport[k, j].Selected = false;
                }
                dgvOverAllReport.Rows[j].Selected = false;
            }
            int rowsCount = dgvOverAllReport.Rows.Count ;
            if (rowsCount==1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rowsCount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }        

        /// <summary>
        /// Prepares the grid contents for export. It makes sure the export folder exists, asks for
        /// a file name, and copies the grid's DataTable into a header array and a two-dimensional
        /// cell array of trimmed strings.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            string strFolderPath = "C:\\Talvavio\\Export\\";
            // CreateDirectory also creates any missing parent folders, so the whole path is built
            // on first use.
            if (!Directory.Exists(strFolderPath))
            {
                Directory.CreateDirectory(strFolderPath); 
            }
            DlgSaveFile.InitialDirectory = strFolderPath;
            DlgSaveFile.Filter = "Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
            // Index 1 is the first filter entry, .xlsx. The default name carries a timestamp down
            // to the minute, so two exports in the same minute suggest the same name.
            DlgSaveFile.FilterIndex = 1;
            DlgSaveFile.FileName = "Sales_List_" + System.DateTime.Now.ToString("dd_MM_yyyy_HH_mm")+".xlsx";
            // Any result other than Cancel, including closing the dialog by other means, counts as
            // accepted.
            if (DlgSaveFile.ShowDialog() != DialogResult.Cancel)
            {
                string filePath = DlgSaveFile.FileName;
                // The grid must be bound directly to a DataTable. Any other kind of data source
                // makes this cast throw, and this handler has no catch.
                DataTable dt = (DataTable)dgvOverAllReport.DataSource;
                int ColumnsCount = dt.Columns.Count;
                String[] columnNames = new string[ColumnsCount];
                object missing = Type.Missing;
                for (int j = 0; j < ColumnsCount; j++)
                {
                    // Column names are trimmed so the header has no padding.
                    columnNames[j] = dt.Columns[j].ColumnName.Trim();
                }
                object[] header = columnNames;
                object[,] Cells = new object[dt.Rows.Count, dt.Columns.Count];
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        // Each value is turned into a trimmed string. A DBNull value becomes an
                        // empty string, so the array holds no nulls.
                        Cells[j, k] = dt.Rows[j][k].ToString().Trim();
                    }
                }
                for (int j = 0; j < dgvOverAllReport.Columns.Count; j++)
                {
                    string cell = GetExcelCell(j + 1);
                }
                for (int j = 0; j < dgvOverAllReport.Columns.Count; j++)
                {
                    string cell = GetExcelCell(j + 1);
                    for (int k = 0; k < dgvOverAllReport.Rows.Count; k++)
                    {
                        if (dgvOverAllReport[j, k].Style.BackColor == Color.FromArgb(43, 63, 87))
                        {
                        }
                        else if (dgvOverAllReport[j, k].Style.BackColor == Color.FromArgb(194, 206, 220))
                        {
                        }
                        else if (dgvOverAllReport[j, k].Style.BackColor == Color.FromArgb(255, 238, 185))
                        {
                        }
                    }
                }
                GC.WaitForPendingFinalizers();
                GC.Collect();

                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            
        }

        /// <summary>
        /// Member of the analysis group, and the only handler that passes true to GetSalesAnalysis.
        /// It clears the other six ticks and shows Export, like the others.
        /// </summary>
        private void btnSpOffers_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                if (btn.Image == null)
                {
                    btn.Image = BritImage.tick5small;
                    btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                    btnTopTenSellersVal.Image = null;
                    btnTopTenSellersVol.Image = null;
                    btnGroupFood.Image = null;
                    btnGroupCategory.Image = null;
                    btnGroupVAT.Image = null;
                    btnItemSalesAnalysis.Image = null;
                }

                btnExport.Visible = true;

                GetSalesAnalysis(_sDate, _eDate, true);

                for (int j = 0; j < dgvOverAllReport.Rows.Count; j++)
                {
                    for (int k = 0; k < dgvOverAllReport.Columns.Count; k++)
                    {
                        dgvOverAllReport[k, j].Selected = false;
                    }
                    dgvOverAllReport.Rows[j].Selected = false;
                }

                int rowsCount = dgvOverAllReport.Rows.Count;
                if (rowsCount == 1)
                {
                    dgvOverAllReport.Rows[0].Selected = false;
                }
                else if (rowsCount > 1)
                {
                    dgvOverAllReport.Rows[1].Selected = false;
                }

                dgvOverAllReport.Update();
                dgvOverAllReport.Refresh();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Wired to a mouse event of the refresh control rather than Click, and hands the work to
        /// RefreshReport.
        /// </summary>
        private void btnRefresh_ClickButtonArea(object Sender, MouseEventArgs e)
        {            
            RefreshReport();
        }
    }
}
