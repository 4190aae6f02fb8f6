/*
 * Builds the report views of the OverallReport form, all shown in the one grid dgvOverAllReport.
 * RefreshReport clears the shared DataSet _ds, calls RefreshDateRange and picks a view from
 * CurrentReportSelectionMode. Each ReportBy method then sets the button, label, tab and grid
 * layout, calls a loader for the range _sDate to _eDate, clears the grid selection and writes
 * counts or totals into label3 to label7. GetExpenses and GetTips run one query against the
 * expenses table that differs only in its transaction type. PrintFunction builds per-user or
 * per-workstation totals into _userPrint, and GetExcelCell turns a column number into spreadsheet
 * letters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Models;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class OverallReport : Form
    {
        /// <summary>
        /// Fills the grid with expense entries (transaction type 0) dated from startDate to
        /// finishDate, with both ends included by BETWEEN. The rows are read into dtr, renamed and
        /// trimmed, then copied one at a time into an empty clone that is already bound to the
        /// grid, so the column layout is set before any row arrives. If ConnectToDataBase returns
        /// false nothing happens and the grid keeps its previous contents. Any exception is logged,
        /// and the grid may be left partly filled.
        /// </summary>
        void GetExpenses(DateTime startDate, DateTime finishDate)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    var dt = new DataTable();
                    var dtr = new DataTable();

                    var cmd = DatabaseManager.fbcon.CreateCommand();

                    // Both outer joins keep expense rows that have no matching employee or
                    // section, with a null name or description in those columns. Rows come back
                    // oldest first, which is the order they are shown in.
                    cmd.CommandText = "\r\nSELECT ex.EXP_ID, exsec.EXPENSES_DESC, ex.EXP_DATE, ex.EXP_VALUE, e.EMPLOYEE_NAME, ex.EXP_NOTE, ex.EXPENSES_ID\r\nFROM EXPENSES_TBL ex\r\nLEFT OUTER JOIN employee e ON (ex.user_id = e.employee_id)\r\nLEFT OUTER JOIN EXPENSES_SECTIONS exsec ON (ex.EXPENSES_ID = exsec.EXPENSES_ID)\r\nWHERE (ex.EXP_DATE BETWEEN @START_DATE AND @FINISH_DATE)\r\nAND (ex.TRANS_TYPE = @transtype)\r\nORDER BY ex.EXP_DATE ASC";
                    cmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = startDate;
                    cmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = finishDate;
                    // Transaction type 0 is what separates expenses from tips: GetTips sends the
                    // same query text with 1.
                    cmd.Parameters.Add("@TRANSTYPE", NpgsqlTypes.NpgsqlDbType.Smallint).Value = 0;

                    NpgsqlDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
                    // Load takes the columns in select-list order, so index 0 is EXP_ID and index
                    // 6 is EXPENSES_ID; the renames and the removal below depend on that order.
                    dtr.Load(dr);
                    dr.Close();

                    dtr.Columns[0].ColumnName = "Expense ID";
                    dtr.Columns[1].ColumnName = "Description";
                    dtr.Columns[2].ColumnName = "Expense Date";
                    dtr.Columns[3].ColumnName = "Amount";
                    dtr.Columns[4].ColumnName = "User Name";
                    dtr.Columns[5].ColumnName = "Expense Note";
                    try
                    {
                        // Drops EXPENSES_ID so that six columns remain, matching the six values
                        // copied per row below; an exception here is swallowed and the method
                        // carries on.
                        dtr.Columns.RemoveAt(6);
                    }
                    catch (Exception ex)
                    {
                    }


                    // The grid is unbound first so the previous view's rows and columns can be
                    // cleared before the new table is attached.
                    dgvOverAllReport.DataSource = null;
                    dgvOverAllReport.Rows.Clear();

                    // Clone copies only the renamed schema, so the grid binds to an empty
                    // six-column table and the width and style settings below apply before any
                    // rows are added.
                    dt = dtr.Clone();
                    dgvOverAllReport.DataSource = dt;
                    // Column 0 holds the expense ID; hiding it keeps the value in each bound row
                    // while leaving it off screen.
                    dgvOverAllReport.Columns[0].Visible = false;
                    dgvOverAllReport.Columns[1].Width = 250;
                    dgvOverAllReport.Columns[2].Width = 150;
                    dgvOverAllReport.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvOverAllReport.Columns[3].Width = 100;
                    dgvOverAllReport.Columns[5].Width = 130;
                    // Set the Font and Alignment for each DataGridView Column.
                     

                    foreach (DataGridViewColumn col in dgvOverAllReport.Columns)
                    {
                      // Every column gets a 13-pixel font and left alignment. This loop has to run
                      // before the Amount column's alignment is set, or that setting would be
                      // overwritten.
                      col.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 13, GraphicsUnit.Pixel);
                      col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }

                    dgvOverAllReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // Add the DataTable Rows to the DataGridView and set the appropriate Color Scheme.
                    bool Flip = true;
                     foreach (DataRow row in dtr.Rows)
                    { 
                        // Because dt is the grid's DataSource, each added row appears in the grid
                        // at once; only the six kept columns are copied.
                        DataRow r = dt.NewRow();
                         r[0] = row[0];
                        r[1] = row[1];
                        r[2] = row[2];
                        r[3] = row[3];
                        r[4] = row[4];
                        r[5] = row[5];
                        
                        dt.Rows.Add(r);
                        // Set the backcolor for the Rows.
                        if (Flip)
                            {
                                // Flip alternates the helper called after each row: the first row
                                // calls Coloritemsdatagrid, the second Colorheaderdatagrid, and so
                                // on. The argument 6 equals the number of columns left in the
                                // table, as 5 does in GetTips.
                                Coloritemsdatagrid(6);
                                Flip = false;
                            }
                            else
                            {
                                Colorheaderdatagrid(6);
                                Flip = true;
                            }
                     }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the message, stack trace and a context label rather than
                // shown; ReportByExpenses then carries on with whatever the grid holds.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Get Expenses Overall Report");
            }
        }

        /// <summary>
        /// Same flow as GetExpenses, but for transaction type 1. It shows five columns because the
        /// note is removed as well as EXPENSES_ID. The same early exit on a failed connection and
        /// the same logging on exceptions apply.
        /// </summary>
        void GetTips(DateTime startDate, DateTime finishDate)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    var dt = new DataTable();
                    var dtr = new DataTable();

                    var cmd = DatabaseManager.fbcon.CreateCommand();

                    cmd.CommandText = "\r\nSELECT ex.EXP_ID, exsec.EXPENSES_DESC, ex.EXP_DATE, ex.EXP_VALUE, e.EMPLOYEE_NAME, ex.EXP_NOTE, ex.EXPENSES_ID\r\nFROM EXPENSES_TBL ex\r\nLEFT OUTER JOIN employee e ON (ex.user_id = e.employee_id)\r\nLEFT OUTER JOIN EXPENSES_SECTIONS exsec ON (ex.EXPENSES_ID = exsec.EXPENSES_ID)\r\nWHERE (ex.EXP_DATE BETWEEN @START_DATE AND @FINISH_DATE)\r\nAND (ex.TRANS_TYPE = @transtype)\r\nORDER BY ex.EXP_DATE ASC";
                    cmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = startDate;
                    cmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = finishDate;
                    cmd.Parameters.Add("@TRANSTYPE", NpgsqlTypes.NpgsqlDbType.Smallint).Value = 1;

                    NpgsqlDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
                    dtr.Load(dr);
                    dr.Close();

                    dtr.Columns[0].ColumnName = "Tips ID";
                    dtr.Columns[1].ColumnName = "Description";
                    dtr.Columns[2].ColumnName = "Tips Date";
                    dtr.Columns[3].ColumnName = "Amount";
                    dtr.Columns[4].ColumnName = "User Name";
                    dtr.Columns[5].ColumnName = "Tips Note";
                    try
                    {
                        // Removal runs from the highest index down. Removing 5 first would shift
                        // EXPENSES_ID into index 5, and the next RemoveAt(6) would then find no
                        // column and throw into the empty catch.
                        dtr.Columns.RemoveAt(6);
                        dtr.Columns.RemoveAt(5);
                    }
                    catch (Exception ex)
                    {
                    }

                    dgvOverAllReport.DataSource = null;
                    dgvOverAllReport.Rows.Clear();
                    dt = dtr.Clone();
                    dgvOverAllReport.DataSource = dt;

                    // After the removals the grid has only indexes 0 to 4, so index 5 is not
                    // touched here as it is in GetExpenses; index 3 is Amount, which ReportByTips
                    // totals.
                    dgvOverAllReport.Columns[1].Width = 250;
                    dgvOverAllReport.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvOverAllReport.Columns[3].Width = 100;
                    dgvOverAllReport.Columns[0].Visible = false;
                    // Set the Font and Alignment for each DataGridView Column.
                    foreach (DataGridViewColumn col in dgvOverAllReport.Columns)
                    {
                        col.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 13, GraphicsUnit.Pixel);
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }

                    dgvOverAllReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // Add the DataTable Rows to the DataGridView and set the appropriate Color Scheme.
                    bool Flip = true;
                     foreach (DataRow row in dtr.Rows)
                    {
                        DataRow r = dt.NewRow();
                        // Five values are copied per row, one for each remaining column; the note
                        // and EXPENSES_ID never reach the grid.
                        r[0] = row[0];
                        r[1] = row[1];
                        r[2] = row[2];
                        r[3] = row[3];
                        r[4] = row[4];

                        dt.Rows.Add(r);
                        // Set the backcolor for the Rows.
                        if (Flip)
                            {
                                // As in GetExpenses, the two helpers alternate row by row, here
                                // with the column count 5.
                                Coloritemsdatagrid(5);
                                Flip = false;
                            }
                            else
                            {
                                Colorheaderdatagrid(5);
                                Flip = true;
                            }
                        
                    }
                     
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetTips Overall Report");
            }
        }

        /// <summary>
        /// Shows order totals grouped by user. It clears _ds, hides the delete, export, offers and
        /// sales-analysis buttons, collapses the tab strip, stretches the grid, loads the data
        /// through Getbyuser, and then sums the grid into label4 to label7. Any exception is
        /// swallowed, so a failure part way through leaves the labels and buttons in whatever state
        /// they had reached.
        /// </summary>
        void ReportByUser()
        {
            try
            {
                // _ds is cleared of both its rows and its tables; RefreshReport does the same
                // before calling here.
                _ds.Clear();
                _ds.Tables.Clear();

                btnSpOffers.Visible = false;

                btnDeleteExpenses.Visible = false;
                btnExport.Visible = false;
                btnPrint.Text = "        Print Taken          By Users";

                tabControl1.Appearance = TabAppearance.FlatButtons;
                // A 1-pixel item height in fixed size mode with flat buttons keeps the tab headers
                // out of view; ReportBySalesAnalysis puts back a 42 by 18 size and normal mode to
                // show them again.
                tabControl1.ItemSize = new Size(0, 1);
                tabControl1.SizeMode = TabSizeMode.Fixed;
                tabControl1.SelectedIndex = 0;
                // The grid covers 774 by 420 from the page corner; ReportBySalesAnalysis shrinks
                // it to 343 high at y=65.
                dgvOverAllReport.Size = new Size(774, 420);
                dgvOverAllReport.Location = new Point(3, 3);

                Getbyuser(_sDate, _eDate);

                // Clears the selection on every cell and row, so nothing shows as selected when
                // the view opens.
                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    for (int cols = 0; cols < dgvOverAllReport.Columns.Count; cols++)
                    {
                        dgvOverAllReport[cols, rows].Selected = false;
                    }
                    dgvOverAllReport.Rows[rows].Selected = false;
                }
                int totalCount = dgvOverAllReport.Rows.Count;
                if (totalCount == 1)
                    dgvOverAllReport.Rows[0].Selected = false;
                else if (totalCount > 1)
                    dgvOverAllReport.Rows[1].Selected = false;

                // Calculate the total columns
                double dTotOrders = 0;
                double dTotTotal = 0;
                double dTotDisc = 0;
                double dTotNett = 0;

                // Each row adds to one set of totals, chosen by column 1. If column 1 parses as a
                // number, it goes into dTotOrders and the row's other columns are skipped.
                // Otherwise columns 2, 3 and 4 are added to dTotTotal, dTotNett and dTotDisc.
                // Example: a row whose column 1 does not parse, with 12.50, 10.00 and 2.50 in
                // columns 2 to 4, adds 12.5, 10 and 2.5; a row whose column 1 is "3" adds only 3
                // to the order count. A null cell Value throws here, and the outer catch ends the
                // method.
                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    int colcount = 0;
                    colcount++;
                    double dtmp = 0;
                    if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                        dTotOrders += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());
                    else
                    {
                        colcount++;
                        if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                            dTotTotal += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());

                        colcount++;
                        if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                            dTotNett += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());

                        colcount++;
                        if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                            dTotDisc += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());
                        colcount++;
                    }
                }


                // label3 holds the no-sale count and is hidden. label4 to label7 show orders,
                // total, nett and discount in that order, each with two decimals.
                label3.Visible = false;
                label4.Visible = true;
                label5.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                panel2.Visible = true;
                label4.Text = dTotOrders.ToString("0.00");
                label5.Text = dTotTotal.ToString("0.00");
                label6.Text = dTotNett.ToString("0.00");
                label7.Text = dTotDisc.ToString("0.00");
                // These buttons belong to the sales-analysis view; ReportBySalesAnalysis is the
                // method here that turns them back on.
                btnTopTenSellersVal.Visible = false;
                btnTopTenSellersVol.Visible = false;
                btnItemSalesAnalysis.Visible = false;
                btnGroupFood.Visible = false;
                btnGroupCategory.Visible = false;
                btnGroupVAT.Visible = false;
                btninccancelorders.Visible = false;
                // Update repaints the regions already invalidated, and Refresh then invalidates
                // and repaints the whole grid.
                dgvOverAllReport.Update();
                dgvOverAllReport.Refresh();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Uses the same layout and totalling as ReportByUser, with rows loaded by
        /// GetbyWorkstation. Unlike ReportByUser, it ends without forcing a repaint.
        /// </summary>
        void ReportByWorkstation()
        {
            try
            {
                _ds.Clear();
                _ds.Tables.Clear();

                btnSpOffers.Visible = false;

                btnDeleteExpenses.Visible = false;
                btnExport.Visible = false;
                btnPrint.Text = "        Print Taken          By Workstation";
               

                tabControl1.Appearance = TabAppearance.FlatButtons;
                tabControl1.ItemSize = new Size(0, 1);
                tabControl1.SizeMode = TabSizeMode.Fixed;
                tabControl1.SelectedIndex = 0;
                dgvOverAllReport.Size = new Size(774, 420);
                dgvOverAllReport.Location = new Point(3, 3);

                GetbyWorkstation(_sDate, _eDate);

                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    for (int cols = 0; cols < dgvOverAllReport.Columns.Count; cols++)
                    {
                        dgvOverAllReport[cols, rows].Selected = false;
                    }
                    dgvOverAllReport.Rows[rows].Selected = false;
                }
                int totalCount = dgvOverAllReport.Rows.Count;
                if (totalCount == 1)
                    dgvOverAllReport.Rows[0].Selected = false;
                else if (totalCount > 1)
                    dgvOverAllReport.Rows[1].Selected = false;

                // Calculate the total columns
                double dTotOrders = 0;
                double dTotTotal = 0;
                double dTotDisc = 0;
                double dTotNett = 0;

                // Same rule as in ReportByUser: a numeric column 1 counts toward orders; otherwise
                // columns 2 to 4 add to the total, nett and discount.
                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    int colcount = 0;
                    colcount++;
                    double dtmp = 0;
                    if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                        dTotOrders += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());
                    else
                    {
                        colcount++;
                        if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                            dTotTotal += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());

                        colcount++;
                        if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                            dTotNett += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());

                        colcount++;
                        if (double.TryParse(dgvOverAllReport[colcount, rows].Value.ToString(), out dtmp))
                            dTotDisc += Convert.ToDouble(dgvOverAllReport[colcount, rows].Value.ToString());
                        colcount++;
                    }
                }
                label3.Visible = false;
                label4.Visible = true;
                label5.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                panel2.Visible = true;
                label4.Text = dTotOrders.ToString("0.00");
                label5.Text = dTotTotal.ToString("0.00");
                label6.Text = dTotNett.ToString("0.00");
                label7.Text = dTotDisc.ToString("0.00");
                btnTopTenSellersVal.Visible = false;
                btnTopTenSellersVol.Visible = false;
                btnItemSalesAnalysis.Visible = false;
                btnGroupFood.Visible = false;
                btnGroupCategory.Visible = false;
                btnGroupVAT.Visible = false;
                btninccancelorders.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads rows through GetTillOpen and reports how many rows the grid holds. Unlike the
        /// other views, it leaves _ds and btnSpOffers untouched.
        /// </summary>
        void ReportByNoSale()
        {
            try
            {
                btnDeleteExpenses.Visible = false;
                btnExport.Visible = false;
                btnPrint.Text = "      Print  Overall          Taken  ";

                tabControl1.Appearance = TabAppearance.FlatButtons;
                tabControl1.ItemSize = new Size(0, 1);
                tabControl1.SizeMode = TabSizeMode.Fixed;
                tabControl1.SelectedIndex = 0;
                dgvOverAllReport.Size = new System.Drawing.Size(774, 420);
                dgvOverAllReport.Location = new System.Drawing.Point(3, 3);

                GetTillOpen(_sDate, _eDate);

                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    for (int cols = 0; cols < dgvOverAllReport.Columns.Count; cols++)
                    {
                        dgvOverAllReport[cols, rows].Selected = false;
                    }
                    dgvOverAllReport.Rows[rows].Selected = false;
                }
                int totalCount = dgvOverAllReport.Rows.Count;
                if (totalCount == 1)
                    dgvOverAllReport.Rows[0].Selected = false;
                else if (totalCount > 1)
                    dgvOverAllReport.Rows[1].Selected = false;

                // The count is the grid's row count, so with 4 rows label3 reads " No Sale = 4";
                // the other total labels are hidden.
                label3.Text = " No Sale = " + dgvOverAllReport.Rows.Count.ToString();
                label3.Visible = true;
                label4.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                panel2.Visible = true;
                btnTopTenSellersVal.Visible = false;
                btnTopTenSellersVol.Visible = false;
                btnItemSalesAnalysis.Visible = false;
                btnGroupFood.Visible = false;
                btnGroupCategory.Visible = false;
                btnGroupVAT.Visible = false;
                btninccancelorders.Visible = false;
                dgvOverAllReport.Update();
                dgvOverAllReport.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows expense entries through GetExpenses with a delete button labelled for expenses,
        /// then sums the Amount column into label5 alone.
        /// </summary>
        void ReportByExpenses()
        {
            try
            {
                _ds.Clear();
                _ds.Tables.Clear();

                btnPrint.Text = "      Print  Overall          Taken  ";
                // btnDeleteExpenses is shared between views: ReportByTips relabels it "Delete Tip"
                // and ReportBySalesAnalysis "Print Item Sales", so its text is set on every view
                // that shows it.
                btnDeleteExpenses.Text = "Delete Expense";
                btnDeleteExpenses.Visible = true;
                btnExport.Visible = false;
                tabControl1.Appearance = TabAppearance.FlatButtons;
                tabControl1.ItemSize = new Size(0, 1);
                tabControl1.SizeMode = TabSizeMode.Fixed;
                tabControl1.SelectedIndex = 0;
                dgvOverAllReport.Size = new System.Drawing.Size(774, 420);
                dgvOverAllReport.Location = new System.Drawing.Point(3, 3);

                GetExpenses(_sDate, _eDate);

                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    for (int cols = 0; cols < dgvOverAllReport.Columns.Count; cols++)
                    {
                        dgvOverAllReport[cols, rows].Selected = false;
                    }
                    dgvOverAllReport.Rows[rows].Selected = false;
                }
                int totalCount = dgvOverAllReport.Rows.Count;
                if (totalCount == 1)
                    dgvOverAllReport.Rows[0].Selected = false;
                else if (totalCount > 1)
                    dgvOverAllReport.Rows[1].Selected = false;

                // Calculate the total Amount
                double dTotAmount = 0;

                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    dTotAmount += Convert.ToDouble(dgvOverAllReport[3, rows].Value.ToString());
                }
                label5.Text = dTotAmount.ToString("0.00");
                label3.Visible = false;
                label4.Visible = false;
                label5.Visible = true;
                label6.Visible = false;
                label7.Visible = false;
                panel2.Visible = true;
                btnTopTenSellersVal.Visible = false;
                btnTopTenSellersVol.Visible = false;
                btnItemSalesAnalysis.Visible = false;
                btnGroupFood.Visible = false;
                btnGroupCategory.Visible = false;
                btnGroupVAT.Visible = false;
                btninccancelorders.Visible = false;
                dgvOverAllReport.Update();
                dgvOverAllReport.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets up the same full-grid layout as ReportByNoSale and loads GetTillOpen, but computes
        /// no count or totals and changes no labels. Unlike the other ReportBy methods, it logs its
        /// exceptions.
        /// </summary>
        [Obsolete("Looks obsolte to me")]
        void ReportByTimeSheet()
        {
            try
            {
                btnDeleteExpenses.Visible = false;
                btnExport.Visible = false;
                btnPrint.Text = "      Print  Overall          Taken  ";

                tabControl1.Appearance = TabAppearance.FlatButtons;
                tabControl1.ItemSize = new Size(0, 1);
                tabControl1.SizeMode = TabSizeMode.Fixed;
                tabControl1.SelectedIndex = 0;
                dgvOverAllReport.Size = new System.Drawing.Size(774, 420);
                dgvOverAllReport.Location = new System.Drawing.Point(3, 3);

                GetTillOpen(_sDate, _eDate);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ReportByTimeSheet");
            }
        }
        /// <summary>
        /// Tips counterpart of ReportByExpenses: it loads through GetTips, labels the shared delete
        /// button "Delete Tip", also hides btnSpOffers, and sums column 3 into label5.
        /// </summary>
        void ReportByTips()
        {
            try
            {
                _ds.Clear();
                _ds.Tables.Clear();

                btnPrint.Text = "      Print  Overall          Taken  ";
                btnDeleteExpenses.Text = "Delete Tip";
                btnDeleteExpenses.Visible = true;
                btnExport.Visible = false;
                btnSpOffers.Visible = false;

                tabControl1.Appearance = TabAppearance.FlatButtons;
                tabControl1.ItemSize = new Size(0, 1);
                tabControl1.SizeMode = TabSizeMode.Fixed;
                tabControl1.SelectedIndex = 0;
                dgvOverAllReport.Size = new System.Drawing.Size(774, 420);
                dgvOverAllReport.Location = new System.Drawing.Point(3, 3);

                GetTips(_sDate, _eDate);

                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    for (int cols = 0; cols < dgvOverAllReport.Columns.Count; cols++)
                    {
                        dgvOverAllReport[cols, rows].Selected = false;
                    }
                    dgvOverAllReport.Rows[rows].Selected = false;
                }
                int totalCount = dgvOverAllReport.Rows.Count;
                if (totalCount == 1)
                    dgvOverAllReport.Rows[0].Selected = false;
                else if (totalCount > 1)
                    dgvOverAllReport.Rows[1].Selected = false;

                // Calculate the total Amount
                double dTotAmount = 0;

                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    dTotAmount += Convert.ToDouble(dgvOverAllReport[3, rows].Value.ToString());
                }
                label5.Text = dTotAmount.ToString("0.00");
                label3.Visible = false;
                label4.Visible = false;
                label5.Visible = true;
                label6.Visible = false;
                label7.Visible = false;
                panel2.Visible = true;
                btnTopTenSellersVal.Visible = false;
                btnTopTenSellersVol.Visible = false;
                btnItemSalesAnalysis.Visible = false;
                btnGroupFood.Visible = false;
                btnGroupCategory.Visible = false;
                btnGroupVAT.Visible = false;
                btninccancelorders.Visible = false;
                dgvOverAllReport.Update();
                dgvOverAllReport.Refresh();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Switches to the tabbed layout. It restores visible tab headers, shrinks the grid and
        /// moves it down, shows the analysis buttons and labels 5 and 6, then loads data through
        /// GetSalesAnalysis. SelectedIndex is not reset here, so the previously selected tab stays
        /// selected.
        /// </summary>
        void ReportBySalesAnalysis()
        {
            try
            {
                _ds.Clear();
                _ds.Tables.Clear();

                btnDeleteExpenses.Text = "Print Item Sales";
                btnDeleteExpenses.Visible = true;
                btnPrint.Text = "      Print  Overall          Taken  ";
                label3.Visible = false;
                label4.Visible = false;
                label5.Visible = true;
                label6.Visible = true;
                label7.Visible = false;
                panel2.Visible = true;

                tabControl1.Appearance = TabAppearance.Normal;
                tabControl1.ItemSize = new Size(42, 18);
                tabControl1.SizeMode = TabSizeMode.Normal;

                dgvOverAllReport.Size = new System.Drawing.Size(774, 343);
                dgvOverAllReport.Location = new System.Drawing.Point(3, 65);

                btnTopTenSellersVal.Visible = true;
                btnTopTenSellersVol.Visible = true;
                btnItemSalesAnalysis.Visible = true;
                btnSpOffers.Visible = true;
                btnGroupFood.Visible = true;
                btnGroupCategory.Visible = true;
                btnGroupVAT.Visible = true;
                btninccancelorders.Visible = true;
                // Export is shown only when btnItemSalesAnalysis carries an image; when it has
                // none, btnExport keeps whatever visibility it already had.
                if (btnItemSalesAnalysis.Image != null)
                    btnExport.Visible = true;

                GetSalesAnalysis(_sDate, _eDate, false);

                for (int rows = 0; rows < dgvOverAllReport.Rows.Count; rows++)
                {
                    for (int cols = 0; cols < dgvOverAllReport.Columns.Count; cols++)
                    {
                        dgvOverAllReport[cols, rows].Selected = false;
                    }
                    dgvOverAllReport.Rows[rows].Selected = false;
                }
                int totalCount = dgvOverAllReport.Rows.Count;
                if (totalCount == 1)
                    dgvOverAllReport.Rows[0].Selected = false;
                else if (totalCount > 1)
                    dgvOverAllReport.Rows[1].Selected = false;
                dgvOverAllReport.Update();
                dgvOverAllReport.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns midnight of the latest startOfWeek day on or before dt. DayOfWeek runs from
        /// Sunday 0 to Saturday 6, so a negative difference is wrapped by adding 7. Example:
        /// Wednesday (3) with a Monday (1) start gives 2, stepping back two days. Sunday (0) with a
        /// Monday start gives -1, wrapped to 6, which is the previous Monday. The same day gives 0
        /// and returns dt's own date.
        /// </summary>
        DateTime StartOfweek(DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = dt.DayOfWeek - startOfWeek;

            if (diff < 0)
                diff += 7;

            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Builds _userPrint, a table of per-user or per-workstation order totals. It opens its own
        /// connection rather than using the shared DatabaseManager.fbcon. It has no try/catch, so
        /// database or conversion errors reach the caller.
        /// </summary>
        void PrintFunction()
        {
            #region okay
            NpgsqlConnection cmdcon = new NpgsqlConnection(DatabaseManager.ConnectionString);

            cmdcon.Open();

            DataTable dt = new DataTable();
            NpgsqlCommand cmd = cmdcon.CreateCommand();

            // btnByUsers is checked first, so when both buttons have an image the per-user query
            // wins; if neither has one, CommandText is never set.
            if (btnByUsers.Image != null)
            {
                // Groups orders per transaction type and user, returning the count, the total,
                // nett and discount sums, and the user name; trans_type is cast to text.
                cmd.CommandText = "\r\nSELECT CAST(oh.trans_type AS VARCHAR), COUNT(oh.order_id), SUM(oh.total), \r\n       SUM(oh.nett_value), SUM(oh.disc_value),\r\n       oh.username\r\nFROM order_header oh\r\nWHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE) AND\r\n      (oh.order_canceled = @ORDER_CANCEL) AND\r\n      ((oh.is_deleted = 0) OR (@IS_MANAGER = 1))\r\nGROUP BY oh.trans_type, oh.user_id, oh.username\r\nORDER BY oh.user_id";
            }
            else if (btnByWorkstation.Image != null)
            {
                // Gives the same sums grouped per transaction type and workstation, with the
                // workstation name in the last column so the renames below fit either query.
                cmd.CommandText = "\r\nSELECT CAST(oh.trans_type AS VARCHAR), COUNT(oh.order_id), SUM(oh.total), \r\n       SUM(oh.nett_value), SUM(oh.disc_value),\r\n       oh.workstationname\r\nFROM order_header oh\r\nWHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE) AND\r\n      (oh.order_canceled = @ORDER_CANCEL) AND\r\n      ((oh.is_deleted = 0) OR (@IS_MANAGER = 1))\r\nGROUP BY oh.trans_type, oh.ws_id, oh.workstationname\r\nORDER BY oh.ws_id";

            }

            cmd.Parameters.Add("@START_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = _sDate;
            cmd.Parameters.Add("@FINISH_DATE", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = _eDate;
            // ORDER_CANCEL 0 keeps only rows whose order_canceled is 0. IS_MANAGER 1 satisfies the
            // OR in the WHERE clause, so deleted orders are counted too.
            cmd.Parameters.Add("@ORDER_CANCEL", NpgsqlTypes.NpgsqlDbType.Smallint).Value = 0;
            cmd.Parameters.Add("@IS_MANAGER", NpgsqlTypes.NpgsqlDbType.Smallint).Value = 1;

            NpgsqlDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);

            dt.Load(dr);
            dr.Close();
            cmdcon.Close();

            // This is set before the Clone below, so the first column of printTable carries the
            // 200-character limit too.
            dt.Columns[0].MaxLength = 200;

            DataTable printTable = dt.Clone();
            // Rename the Columns in the DataTable object

            int dxc = 0;
            // The six renames follow the select order of both queries, ending with the user or
            // workstation name as NAME.
            printTable.Columns[dxc].ColumnName = "Trans Type"; dxc += 1;
            printTable.Columns[dxc].ColumnName = "Order Count"; dxc += 1;
            printTable.Columns[dxc].ColumnName = "Total"; dxc += 1;
            printTable.Columns[dxc].ColumnName = "Net Value"; dxc += 1;
            printTable.Columns[dxc].ColumnName = "Disc Value"; dxc += 1;
            printTable.Columns[dxc].ColumnName = "NAME"; dxc += 1;

            foreach (DataRow row in dt.Copy().Rows)
            {
                DataRow newrow = printTable.NewRow();
                newrow[0] = row[0];
                // The count is normalised through Int32, and the three sums are formatted with two
                // decimals; for example, 123.456 becomes "123.46". A null sum arrives as DBNull,
                // whose empty string makes Convert.ToDecimal throw.
                newrow[1] = Convert.ToInt32(row[1].ToString()).ToString();
                newrow[2] = Convert.ToDecimal(row[2].ToString()).ToString("0.00");
                newrow[3] = Convert.ToDecimal(row[3].ToString()).ToString("0.00");
                newrow[4] = Convert.ToDecimal(row[4].ToString()).ToString("0.00");
                newrow[5] = row[5];

                printTable.Rows.Add(newrow);
            }
            #endregion
            // A copy is kept so later changes to printTable do not reach the print data.
            _userPrint = printTable.Copy();
        }

        /// <summary>
        /// Converts a column number to spreadsheet letters, with 1 giving A and 26 giving Z.
        /// Numbers below 27 go through the switch, where 9 to 24 are computed as 'A' + nID - 1 (9
        /// gives I, 24 gives X). A negative value falls to the default empty string.
        /// </summary>
        private string GetExcelCell(int nID)
        {
            var alpha = string.Empty;

            if (nID < 27)
            {
                switch (nID)
                {
                    case 0:
                        alpha = "z";
                        break;
                    case 1:
                        alpha = "A";
                        break;
                    case 2:
                        alpha = "B";
                        break;
                    case 3:
                        alpha = "C";
                        break;
                    case 4:
                        alpha = "D";
                        break;
                    case 5:
                        alpha = "E";
                        break;
                    case 6:
                        alpha = "F";
                        break;
                    case 7:
                        alpha = "G";
                        break;
                    case 8:
                        alpha = "H";
                        break;
                    case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16:
                    case 17: case 18: case 19: case 20: case 21: case 22: case 23: case 24:
                        alpha = ((char)('A' + nID - 1)).ToString();
                        break;
                    case 25:
                        alpha = "Y";
                        break;
                    case 26:
                        alpha = "Z";
                        break;
                    default:
                        alpha = string.Empty;
                        break;
                }
            }
            else
            {
                // Larger numbers split into a prefix nID / 26 and a letter nID % 26, each
                // converted by a recursive call. Example: 27 gives 1 and 1, so "A" + "A" = "AA";
                // 30 gives 1 and 4, so "AD".
                int rem = nID / 26;
                int mod = nID % 26;
                if (mod.Equals(0)) rem--;
                alpha = GetExcelCell(rem);
                return alpha + GetExcelCell(mod);
            }
            return alpha;
        }

        /// <summary>
        /// Rebuilds the current view: it clears the shared DataSet _ds, calls RefreshDateRange,
        /// then runs the view method for CurrentReportSelectionMode. Categories shares
        /// TakingOverview with TakingOverView. ReportBySalesmen, ReportByCategoryAndItems and any
        /// mode not listed do nothing, leaving the grid as it was.
        /// </summary>
        void RefreshReport()
        {
            _ds.Clear();
            _ds.Tables.Clear();

            RefreshDateRange();
            switch (CurrentReportSelectionMode)
            {
                case ReportSelectionMode.TakingOverView:
                case ReportSelectionMode.Categories:
                    TakingOverview();
                    break;
                case ReportSelectionMode.TakenByUsers:
                    ReportByUser();
                    break;
                case ReportSelectionMode.TakenByWorkstation:
                    ReportByWorkstation();
                    break;
                case ReportSelectionMode.TakenBySalesAnalysis:
                    ReportBySalesAnalysis();
                    break;
                case ReportSelectionMode.NoSales:
                    ReportByNoSale();
                    break;
                case ReportSelectionMode.TakenByExpenses:
                    ReportByExpenses();
                    break;
                case ReportSelectionMode.TakenByTips:
                    ReportByTips();
                    break;
                case ReportSelectionMode.ReportByCardMethod:
                    LoadAllOrdersReportbyPaymentMethod();
                    break;
                case ReportSelectionMode.ReportByOrderType:
                    LoadAllOrdersByOrderType();
                    break;
                case ReportSelectionMode.ReportBySalesmen:
                case ReportSelectionMode.ReportByCategoryAndItems:
                    break;
            }
        }
    }
}
