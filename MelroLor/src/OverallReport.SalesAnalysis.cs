/*
 * Builds the sales analysis view of the overall report form: it reads per-item or
 * per-special-offer quantity and value totals between two dates from PostgreSQL, lays them out in
 * dgvOverAllReport, can bind chart1 to the same data, and writes overall volume and value to
 * labels. The query result lands in srctbl, whose schema is cloned into tbl, the table bound to
 * the grid, and each layout fills tbl from a private copy of srctbl. A row can be copied directly,
 * kept only if it is among the ten highest by quantity or by value, or placed under a group with
 * header, subtotal and blank rows. A button whose Image is set marks that layout or chart as
 * selected, so the Image checks decide which branches run. The chart section reads the unsorted
 * srctbl on its own, and the final loop sums the grid using column indexes that the layout chose.
 */
using MelroLor.SharedObjects;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MelroLor.Forms
{
    public partial class OverallReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the grid, chart and total labels for orders dated from startDate to finishDate
        /// inclusive and returns nothing. bspoffers alone decides whether special offers or menu
        /// items are queried, while the layout still follows the button images, so the
        /// special-offer rows still need a button's Image to be set before any of them reach the
        /// grid. The rows shown in the grid, or the sorted source rows in grouped layouts, are also
        /// kept in _salesPrint.
        /// </summary>
        private void GetSalesAnalysis(DateTime startDate, DateTime finishDate, bool bspoffers)
        {
            // The whole body, including the connection attempt, sits in this try, so any failure
            // is logged and the form keeps whatever state it had reached.
            try
            {
                // These default indexes suit the six-column layout (Description, Food Category,
                // Quantity, Total, Food & Drink, VAT) and the layouts that remove the Food & Drink
                // or VAT column. Grouping by category removes column 1 and shifts Quantity and
                // Total left, so it sets new values before the totals loop reads them.
                int NameCol = 1, QtyCol = 2, TotalCol = 3;
                bool _startrow = true;
                int _rowCount;
                decimal _categoryTotal = 0, _qtyTotal = 0;
                // The initial value only has to differ from every real group value, so the first
                // row is always treated as the start of a new group. A group whose text equals
                // this string would not be detected as new.
                string _prevCategory = "viruserror";

                // If the connection cannot be made, the method ends without touching the grid,
                // chart or labels and shows no message.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // tbl is replaced by a schema clone below, and chartsrctbl by a clone in the
                    // chart branches, so their initial empty tables are not used for data.
                    DataTable tbl = new DataTable();
                    DataTable srctbl = new DataTable();
                    DataTable chartsrctbl = new DataTable();

                    string SQLString = "";
                    // The query choice comes first and is independent of the layout buttons. Every
                    // query returns six columns in the same order, which the renaming and the row
                    // copies below index by position.
                    if (bspoffers)
                    {
                        // The three string literals fill the category, Food & Drink and VAT
                        // positions so a special-offer row has the same shape as a menu row. Rows
                        // are grouped only by offer name, and deleted and cancelled orders are
                        // left out.
                        SQLString = "SELECT sp.SpecialOfferName, 'Special Offers', SUM(od.ORDERDETAILSQTY) AS Qty, SUM(od.ORDDETAILSPRICE) as TOTAL, 'Food', 'Vatable' "
                                         + "FROM order_header oh "
                                         + "INNER JOIN TBLORDERDETAILS od ON (oh.ORDER_ID = od.ORDER_HEADER_ID) "
                                         + "INNER JOIN TBLSPECIALOFFER sp ON sp.SPECIALOFFERNUMBER = od.ORDDETAILSITEMID "
                                         + "WHERE od.ORDDETAILSTYPE = -4 "
                                         + "AND oh.order_date BETWEEN @firstdate AND @lastdate "
                                         + "AND oh.is_deleted = 0 "
                                         + "AND oh.order_canceled = 0 "
                                         + "GROUP BY sp.SpecialOfferName";
                    }
                    else if (btninccancelorders.Image != null)
                    { 
                            // When btninccancelorders shows an image, this version omits the
                            // order_canceled filter, so cancelled orders are counted. Grouping by
                            // detail type, item id and size id means one menu item sold in two
                            // sizes gives two rows with the same name. A category code of 0
                            // becomes 'FOOD' or 'Vatable', and any other code is returned as its
                            // number in text.
                            SQLString = "SELECT mnu.NAME, cat.TYPENAME, SUM(od.ORDERDETAILSQTY) AS Qty, SUM(od.ORDDETAILSPRICE) as TOTAL, CAST(CASE WHEN cat.MMFOODDRINK = 0 THEN 'FOOD' ELSE CAST(cat.MMFOODDRINK AS VARCHAR) END AS VARCHAR) AS FOODDRINK, CAST(CASE WHEN cat.MMVATSETTINGS = 0 THEN 'Vatable' ELSE CAST(cat.MMVATSETTINGS AS VARCHAR) END AS VARCHAR) AS VATSETTINGS "
                                        + "FROM order_header oh "
                                        + "INNER JOIN TBLORDERDETAILS od ON (oh.ORDER_ID = od.ORDER_HEADER_ID) "
                                        + "INNER JOIN TBLMENU mnu ON mnu.MENUNUMBER = od.ORDDETAILSITEMID "
                                        + "INNER JOIN TBLMENUTYPE cat ON mnu.TYPENUMBER = cat.TYPENUMBER "
                                        + "WHERE oh.order_date BETWEEN @firstdate AND @lastdate "
                                        + "AND oh.is_deleted = 0 "
                                        + "GROUP BY od.ORDDETAILSTYPE, od.ORDDETAILSITEMID, od.ORDDETAILSITEMSIZEID, mnu.NAME, cat.TYPENAME, cat.MMFOODDRINK, cat.MMVATSETTINGS";
                    }
                    else
                    {
                        // Same as the query above but only keeps orders whose order_canceled is 0.
                        SQLString = "SELECT mnu.NAME, cat.TYPENAME, SUM(od.ORDERDETAILSQTY) AS Qty, SUM(od.ORDDETAILSPRICE) as TOTAL, CAST(CASE WHEN cat.MMFOODDRINK = 0 THEN 'FOOD' ELSE CAST(cat.MMFOODDRINK AS VARCHAR) END AS VARCHAR) AS FOODDRINK, CAST(CASE WHEN cat.MMVATSETTINGS = 0 THEN 'Vatable' ELSE CAST(cat.MMVATSETTINGS AS VARCHAR) END AS VARCHAR) AS VATSETTINGS "
                                        + "FROM order_header oh "
                                        + "INNER JOIN TBLORDERDETAILS od ON (oh.ORDER_ID = od.ORDER_HEADER_ID) "
                                        + "INNER JOIN TBLMENU mnu ON mnu.MENUNUMBER = od.ORDDETAILSITEMID "
                                        + "INNER JOIN TBLMENUTYPE cat ON mnu.TYPENUMBER = cat.TYPENUMBER "
                                    + "WHERE oh.order_date BETWEEN @firstdate AND @lastdate "
                                     + "AND oh.is_deleted = 0 "
                                     + "AND oh.order_canceled = 0 "
                                     + "GROUP BY od.ORDDETAILSTYPE, od.ORDDETAILSITEMID, od.ORDDETAILSITEMSIZEID, mnu.NAME, cat.TYPENAME, cat.MMFOODDRINK, cat.MMVATSETTINGS";
                    }
            
                    // The command runs on the shared DatabaseManager.fbcon connection that
                    // ConnectToDataBase prepared. The parameter names given below must match the
                    // placeholders in SQLString.
                    NpgsqlCommand dt = new NpgsqlCommand(SQLString, DatabaseManager.fbcon);
                    // BETWEEN includes both ends, so an order stamped exactly at finishDate is
                    // counted. If the caller passes a date at midnight, later times on that day
                    // are outside the range.
                    dt.Parameters.AddWithValue("@firstdate", startDate);
                    dt.Parameters.AddWithValue("@lastdate", finishDate);

                    // DataTable.Load reads every row before the reader is closed on the next
                    // lines, so srctbl holds the complete result and the connection is free for
                    // later use.
                    var dataRdr = dt.ExecuteReader(CommandBehavior.Default);
                    srctbl.Load(dataRdr);
                    dataRdr.Close();
                  
                    // The columns are renamed by position because the SQL aliases differ between
                    // queries. Later code removes columns by these names, so renaming them here
                    // must stay in step with those Remove calls.
                    srctbl.Columns[0].ColumnName = "Description";
                    srctbl.Columns[0].MaxLength = 200;
                    srctbl.Columns[1].ColumnName = "Food Category";
                    srctbl.Columns[2].ColumnName = "Quantity";
                    srctbl.Columns[3].ColumnName = "Total";
                    srctbl.Columns[4].ColumnName = "Food & Drink";
                    srctbl.Columns[5].ColumnName = "VAT";

                    // The DataSource must be cleared first because DataGridView refuses to clear
                    // its Rows collection while bound to a data source.
                    dgvOverAllReport.DataSource = null;
                    dgvOverAllReport.Rows.Clear();

                    // Clone copies the column layout without rows, so tbl starts empty and each
                    // layout branch decides which rows go into it.
                    tbl = srctbl.Clone();

                    // tbl is bound while still empty, and because the grid follows the bound
                    // table, rows added later appear in the grid as they are added.
                    dgvOverAllReport.DataSource = tbl;

                    // Styling runs after binding because the grid's columns are generated from tbl
                    // only once it is the DataSource.
                    foreach (DataGridViewColumn dc in dgvOverAllReport.Columns)
                    {
                        dc.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 13, GraphicsUnit.Pixel);
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // Styling
                    }
                    // Only the description column is left-aligned; every other column keeps the
                    // centred style set in the loop.
                    dgvOverAllReport.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // The layouts sort and reassign this copy, so srctbl stays in its original
                    // query order for the chart section further down.
                    DataTable _srctbl = srctbl.Copy();

                    // This check is a separate if, not part of the else-if chain that follows, so
                    // it is evaluated whatever the later buttons show. Its rows are copied one for
                    // one with the same six columns.
                    if (btnSpOffers.Image != null)
                    {
                        dgvOverAllReport.Columns[0].FillWeight = 70.0F;

                        dgvOverAllReport.Columns[0].Width = 250;
                        dgvOverAllReport.Columns[1].Width = 150;
                        dgvOverAllReport.Columns[2].Width = 100;
                        dgvOverAllReport.Columns[3].Width = 100;
                        dgvOverAllReport.Columns[4].Width = 100;
                        dgvOverAllReport.Columns[5].Width = 100;

                        bool _alternate = true;

                        foreach (DataRow dr in _srctbl.Rows)
                        {
                            DataRow newrow = tbl.NewRow();

                            newrow[0] = dr[0];
                            newrow[1] = dr[1];
                            newrow[2] = dr[2];
                            // The total is passed through decimal and written back as "0.00" text,
                            // so it is rounded to two places. A total that is not numeric text
                            // makes Convert throw, and the catch below ends the report.
                            newrow[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                            newrow[4] = dr[4];
                            newrow[5] = dr[5];

                            tbl.Rows.Add(newrow);

                            // Every row triggers one of two colouring calls, switching each time,
                            // so rows alternate between Coloritemsdatagrid and
                            // Colorheaderdatagrid. The argument 6 matches the column count of tbl
                            // in this layout.
                            if (_alternate == true)
                            {
                                Coloritemsdatagrid(6);
                                _alternate = false;
                            }
                            else
                            {
                                Colorheaderdatagrid(6);
                                _alternate = true;
                            }
                        }
                        // The finished grid table is kept in _salesPrint as an independent copy,
                        // so later changes to tbl do not alter it.
                        _salesPrint = tbl.Copy();
                    }

                    // The item list shows every query row in query order, with the same formatting
                    // and alternating colour calls as the special-offer block.
                    if (btnItemSalesAnalysis.Image != null)
                    {
                        dgvOverAllReport.Columns[0].FillWeight = 70.0F;

                        dgvOverAllReport.Columns[0].Width = 250;
                        dgvOverAllReport.Columns[1].Width = 150;
                        dgvOverAllReport.Columns[2].Width = 100;
                        dgvOverAllReport.Columns[3].Width = 100;
                        dgvOverAllReport.Columns[4].Width = 100;
                        dgvOverAllReport.Columns[5].Width = 100;

                        bool _alternate = true;

                        foreach (DataRow dr in _srctbl.Rows)
                        {
                            DataRow newrow = tbl.NewRow();

                            newrow[0] = dr[0];
                            newrow[1] = dr[1];
                            newrow[2] = dr[2];
                            newrow[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                            newrow[4] = dr[4];
                            newrow[5] = dr[5];

                            tbl.Rows.Add(newrow);

                            if (_alternate == true)
                            {
                                Coloritemsdatagrid(6);
                                _alternate = false;
                            }
                            else
                            {
                                Colorheaderdatagrid(6);
                                _alternate = true;
                            }
                        }
                        // As in the other ungrouped layouts, _salesPrint receives exactly the rows
                        // shown in the grid.
                        _salesPrint = tbl.Copy();
                    }
                    else if (btnTopTenSellersVol.Image != null)
                    {
                        dgvOverAllReport.Columns[0].FillWeight = 70.0F;

                        dgvOverAllReport.Columns[0].Width = 250;
                        dgvOverAllReport.Columns[1].Width = 150;
                        dgvOverAllReport.Columns[2].Width = 100;
                        dgvOverAllReport.Columns[3].Width = 100;
                        dgvOverAllReport.Columns[4].Width = 100;
                        dgvOverAllReport.Columns[5].Width = 100;

                        // sort and take only top 10 records vol
                        DataView _view = _srctbl.DefaultView;
                        // A DataView Sort with only a column name is ascending, so the largest
                        // quantities end up at the bottom of mostSalable. Sorting the DefaultView
                        // of the local copy leaves srctbl unchanged.
                        _view.Sort = _srctbl.Columns[2].ColumnName; // sort the source table by quantity
                        DataTable mostSalable = _view.ToTable();

                        // top10Records shares tbl's six-column schema, so the selected rows can be
                        // copied into tbl by index afterwards.
                        DataTable top10Records = tbl.Clone(); // build a new table with only 10 rows

                        int _top10cnt = 0; // counter for 10
                        // Walking from the last row of the ascending table picks rows from the
                        // highest quantity downward. For example, with quantities 1, 3, 5 and 9,
                        // the loop takes 9, 5, 3 and 1. With fewer than ten rows all of them are
                        // taken, and with none the loop body never runs.
                        for (int r = mostSalable.Rows.Count - 1; r >= 0; r--)
                        { // we go up this loop backwards , that why he -1
                            DataRow dr = mostSalable.Rows[r]; // get DataRow with most popular items
                            // Once ten rows are taken, the break stops the scan, so with fifteen
                            // rows the five lowest quantities are never read.
                            if (_top10cnt < 10)
                            {
                                _top10cnt++;
                                DataRow newtopitem = top10Records.NewRow();

                                newtopitem[0] = dr[0];
                                newtopitem[1] = dr[1];
                                newtopitem[2] = dr[2];
                                newtopitem[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                                newtopitem[4] = dr[4];
                                newtopitem[5] = dr[5];

                                top10Records.Rows.Add(newtopitem);
                            }
                            else
                            {
                                break;
                            }
                        }

                        // reverse top 10 sellers
                        _view = top10Records.DefaultView;
                        // The ten picked rows are re-sorted ascending, so the grid lists them from
                        // the smallest of the ten to the top seller at the bottom. In the example,
                        // 9, 5, 3, 1 is displayed as 1, 3, 5, 9.
                        _view.Sort = top10Records.Columns[2].ColumnName; // sort the source table by quantity
                        top10Records = _view.ToTable();

                        bool _alternate = true;

                        // The rows go into tbl with the same "0.00" total and alternating colour
                        // calls as the full list, although the totals were already formatted when
                        // copied into top10Records.
                        foreach (DataRow dr in top10Records.Rows)
                        {
                            DataRow newrow = tbl.NewRow();

                            newrow[0] = dr[0];
                            newrow[1] = dr[1];
                            newrow[2] = dr[2];
                            newrow[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                            newrow[4] = dr[4];
                            newrow[5] = dr[5];

                            tbl.Rows.Add(newrow);

                            if (_alternate == true)
                            {
                                Coloritemsdatagrid(6);
                                _alternate = false;
                            }
                            else
                            {
                                Colorheaderdatagrid(6);
                                _alternate = true;
                            }
                        }
                        _salesPrint = tbl.Copy();
                    }
                    else if (btnTopTenSellersVal.Image != null)
                    {
                        dgvOverAllReport.Columns[0].FillWeight = 70.0F;

                        dgvOverAllReport.Columns[0].Width = 250;
                        dgvOverAllReport.Columns[1].Width = 150;
                        dgvOverAllReport.Columns[2].Width = 100;
                        dgvOverAllReport.Columns[3].Width = 100;
                        dgvOverAllReport.Columns[4].Width = 100;
                        dgvOverAllReport.Columns[5].Width = 100;

                        // sort and take only top 10 records value
                        DataView _view = _srctbl.DefaultView;
                        // This is the same top-ten selection as above, but ranked on Total (column
                        // 3) instead of Quantity, so the ten rows with the highest value are kept.
                        _view.Sort = _srctbl.Columns[3].ColumnName; // sort the source table by total
                        DataTable mostSalable = _view.ToTable();

                        DataTable top10Records = tbl.Clone(); // build a new table with only 10 rows

                        int _top10cnt = 0; // counter for 10
                        for (int r = mostSalable.Rows.Count - 1; r >= 0; r--)
                        { // we go up this loop backwards , that why he -1
                            DataRow dr = mostSalable.Rows[r]; // get DataRow with most popular items
                            if (_top10cnt < 10)
                            {
                                _top10cnt++;
                                DataRow newtopitem = top10Records.NewRow();

                                newtopitem[0] = dr[0];
                                newtopitem[1] = dr[1];
                                newtopitem[2] = dr[2];
                                newtopitem[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                                newtopitem[4] = dr[4];
                                newtopitem[5] = dr[5];

                                top10Records.Rows.Add(newtopitem);
                            }
                            else
                            {
                                break;
                            }
                        }

                        // reverse top 10 sellers
                        _view = top10Records.DefaultView;
                        // The re-sort uses Total again, so the highest-value row of the ten is
                        // displayed last.
                        _view.Sort = top10Records.Columns[3].ColumnName; // sort the source table by total
                        top10Records = _view.ToTable();


                        bool _alternate = true;

                        foreach (DataRow dr in top10Records.Rows)
                        {
                            DataRow newrow = tbl.NewRow();

                            newrow[0] = dr[0];
                            newrow[1] = dr[1];
                            newrow[2] = dr[2];
                            newrow[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                            newrow[4] = dr[4];
                            newrow[5] = dr[5];

                            tbl.Rows.Add(newrow);

                            if (_alternate == true)
                            {
                                Coloritemsdatagrid(6);
                                _alternate = false;
                            }
                            else
                            {
                                Colorheaderdatagrid(6);
                                _alternate = true;
                            }
                        }
                        _salesPrint = tbl.Copy();
                    }
                    else if (btnGroupCategory.Image != null)
                    {
                        // Removing Food Category below leaves Description, Quantity, Total, Food &
                        // Drink, VAT, so quantity and total move to indexes 1 and 2. NameCol 4
                        // points at VAT, which is filled only on item rows. Header, subtotal and
                        // blank rows leave it empty, so the final totals loop skips them.
                        NameCol = 4;
                        QtyCol = 1;
                        TotalCol = 2;

                        foreach (DataGridViewColumn c in dgvOverAllReport.Columns)
                        {
                            // Sorting is switched off so a click on a column header cannot reorder
                            // the header, item, subtotal and blank rows and break the grouping.
                            c.SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        _startrow = true;

                        // The count taken from the copy matches the sorted table built below,
                        // because sorting only reorders rows.
                        _rowCount = _srctbl.Rows.Count;
                        _categoryTotal = 0;
                        _qtyTotal = 0;

                        _prevCategory = "viruserror";
                        DataTable _dtCategory = new DataTable();
                        // remove col 1
                        tbl.Columns.Remove("Food Category");

                        // The widths address five columns because removing Food Category from the
                        // bound tbl also removes that column from the grid.
                        dgvOverAllReport.Columns[0].FillWeight = 70.0F;

                        dgvOverAllReport.Columns[0].Width = 350;
                        dgvOverAllReport.Columns[1].Width = 150;
                        dgvOverAllReport.Columns[2].Width = 100;
                        dgvOverAllReport.Columns[3].Width = 100;
                        dgvOverAllReport.Columns[4].Width = 100;

                        // _dtCategory holds the item rows of the group being read, in the same
                        // five-column layout as tbl. It is emptied each time a new group starts.
                        _dtCategory = tbl.Clone();

                        bool _headerWrote = false;

                        DataView _view = _srctbl.DefaultView;
                        // After this sort, all rows of one category are next to each other, which
                        // the change test in the loop relies on. For example, rows with categories
                        // Mains, Drinks, Mains are read as Drinks, Mains, Mains.
                        _view.Sort = _srctbl.Columns[1].ColumnName; // sort the source table by category
                        _srctbl = _view.ToTable();

                        // A new category first writes the finished group to tbl and then starts a
                        // fresh buffer. For example, with Cola (Drinks, qty 3, 4.50), Burger
                        // (Mains, 2, 10.00) and Steak (Mains, 1, 15.00), row 0 only starts Drinks.
                        // Row 1 writes the Drinks header "(4.50)", the Cola row, a 3 / 4.50
                        // subtotal and a blank row. The Mains group is written after the loop.
                        for (int i = 0; i < _rowCount; i++)
                        {
                            // has category changed
                            if (_prevCategory != _srctbl.Rows[i][1].ToString())
                            {
                                // _startrow is false only after the first group has started, so
                                // this branch writes the previous group and never runs on the
                                // first row.
                                if (_startrow == false)
                                {
                                    // write category with cost
                                    DataRow hdrow = tbl.NewRow();
                                    // The header row puts the group name and its subtotal in the
                                    // description cell. It writes 0 into the quantity and total
                                    // cells and empty text into the two label columns.
                                    hdrow[0] = "Category Name: " + _prevCategory + " (" + _categoryTotal.ToString("0.00") + ")";
                                    hdrow[1] = 0;
                                    hdrow[2] = 0;
                                    hdrow[3] = "";
                                    hdrow[4] = "";
                                    tbl.Rows.Add(hdrow);
                                    Colorheaderdatagrid(5);

                                    // The buffered rows already have tbl's column order, so they
                                    // are copied position by position.
                                    for (int crow = 0; crow < _dtCategory.Rows.Count; crow++)
                                    {
                                        DataRow newrow = tbl.NewRow();
                                        int _colcnt = 0;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][0];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][1];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][2];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][3];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][4];
                                        _colcnt++;

                                        tbl.Rows.Add(newrow);
                                    }

                                    // The subtotal row leaves the description empty and puts the
                                    // group quantity and value under Quantity and Total. Its empty
                                    // VAT cell keeps it out of the grand totals.
                                    DataRow tlrow = tbl.NewRow();
                                    tlrow[2] = _categoryTotal.ToString("0.00");
                                    tlrow[1] = _qtyTotal.ToString();
                                    tlrow[3] = "";
                                    tlrow[4] = "";
                                    tbl.Rows.Add(tlrow);
                                    Coloritemsdatagrid(5);


                                    // This row only sets the two label columns to empty text,
                                    // which gives a blank separator row before the next group.
                                    DataRow FF = tbl.NewRow();
                                    FF[3] = "";
                                    FF[4] = "";
                                    tbl.Rows.Add(FF);
                                    Colorlinedatagrid(5);
                                    _prevCategory = _srctbl.Rows[i][1].ToString();
                                }
                                else
                                {
                                    // On the first row nothing is written yet, and the flag
                                    // records that at least one group exists, so the code after
                                    // the loop writes the last group.
                                    _startrow = false;
                                    _prevCategory = _srctbl.Rows[i][1].ToString();
                                    _headerWrote = true;
                                }

                                // The buffer and both running totals reset on every group change,
                                // including the first, so each subtotal covers only its own group.
                                _dtCategory.Rows.Clear();
                                _categoryTotal = 0;
                                _qtyTotal = 0;
                            }

                            // The buffered row skips the Food Category column (index 1 of the
                            // source), matching the five-column layout of tbl.
                            DataRow newDataRow = _dtCategory.NewRow();

                            int _Cnt = 0;
                            newDataRow[_Cnt] = _srctbl.Rows[i][0];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][2];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][3];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][4];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][5];
                            _Cnt++;

                            _dtCategory.Rows.Add(newDataRow);

                            // The running totals are added after the row is buffered, so they
                            // always include the current row. A null total or quantity would make
                            // Convert throw, and the catch would end the report.
                            _categoryTotal = _categoryTotal + Convert.ToDecimal(_srctbl.Rows[i][3]);
                            _qtyTotal = _qtyTotal + Convert.ToDecimal(_srctbl.Rows[i][2]);
                        }

                        // The loop writes a group only when the next group starts, so the last
                        // group is written here. The flag is false when the query returned no
                        // rows, so an empty result adds nothing.
                        if (_headerWrote)
                        {
                            DataRow hdrow = tbl.NewRow();

                            hdrow[0] = "Category Name: " + _prevCategory + " (" + _categoryTotal.ToString("0.00") + ")";
                            hdrow[3] = "";
                            hdrow[4] = "";

                            tbl.Rows.Add(hdrow);
                            Colorheaderdatagrid(5);

                            for (int crow = 0; crow < _dtCategory.Rows.Count; crow++)
                            {
                                DataRow newrow = tbl.NewRow();
                                int _colcnt = 0;
                                newrow[_colcnt] = _dtCategory.Rows[crow][0];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][1];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][2];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][3];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][4];
                                _colcnt++;

                                tbl.Rows.Add(newrow);
                            }

                            DataRow tlrow = tbl.NewRow();
                            tlrow[2] = _categoryTotal.ToString("0.00");
                            tlrow[1] = _qtyTotal.ToString();
                            tlrow[3] = "";
                            tlrow[4] = "";
                            tbl.Rows.Add(tlrow);
                            Coloritemsdatagrid(5);

                            DataRow FF = tbl.NewRow();
                            FF[3] = "";
                            FF[4] = "";
                            tbl.Rows.Add(FF);
                            Colorlinedatagrid(5);
                        }
                        // Grouped layouts store the sorted six-column source in _salesPrint, not
                        // the grid table with its header and subtotal rows.
                        _salesPrint = _srctbl.Copy();
                    }
                    else if (btnGroupFood.Image != null)
                    {
                        // After Food & Drink is removed, the columns are Description, Food
                        // Category, Quantity, Total, VAT. Food Category is filled on item rows
                        // only, so NameCol 1 again limits the grand totals to item rows.
                        NameCol = 1;
                        QtyCol = 2;
                        TotalCol = 3;

                        foreach (DataGridViewColumn c in dgvOverAllReport.Columns)
                        {
                            c.SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        _startrow = true;

                        _rowCount = _srctbl.Rows.Count;
                        _categoryTotal = 0;
                        _qtyTotal = 0;

                        _prevCategory = "viruserror";
                        DataTable _dtCategory = new DataTable();
                        // remove col 4
                        tbl.Columns.Remove("Food & Drink");

                        // These widths apply to the five columns left after the Food & Drink
                        // column was removed from the bound table.
                        dgvOverAllReport.Columns[0].FillWeight = 70.0F;

                        dgvOverAllReport.Columns[0].Width = 350;
                        dgvOverAllReport.Columns[1].Width = 150;
                        dgvOverAllReport.Columns[2].Width = 100;
                        dgvOverAllReport.Columns[3].Width = 100;
                        dgvOverAllReport.Columns[4].Width = 100;

                        _dtCategory = tbl.Clone();

                        bool _headerWrote = false;

                        DataView _view = _srctbl.DefaultView;
                        // Rows are grouped by the Food & Drink text, so 'FOOD' and each numeric
                        // code form separate groups.
                        _view.Sort = _srctbl.Columns[4].ColumnName; // sort the source table by division
                        _srctbl = _view.ToTable();

                        for (int i = 0; i < _rowCount; i++)
                        {
                            // has category changed
                            if (_prevCategory != _srctbl.Rows[i][4].ToString())
                            {
                                if (_startrow == false)
                                {
                                    // write category with cost
                                    DataRow hdrow = tbl.NewRow();
                                    // Grouping works the same way as the category layout, but only
                                    // the VAT cell is set to empty text here, so the quantity and
                                    // total cells of the header stay empty.
                                    hdrow[0] = "Food & Drink: " + _prevCategory + " (" + _categoryTotal.ToString("0.00") + ")";
                                    hdrow[4] = "";
                                    tbl.Rows.Add(hdrow);
                                    Colorheaderdatagrid(5);

                                    for (int crow = 0; crow < _dtCategory.Rows.Count; crow++)
                                    {
                                        DataRow newrow = tbl.NewRow();
                                        int _colcnt = 0;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][0];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][1];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][2];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][3];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][4];
                                        _colcnt++;

                                        tbl.Rows.Add(newrow);
                                    }

                                    DataRow tlrow = tbl.NewRow();
                                    // In this layout quantity and total sit at indexes 2 and 3, so
                                    // the subtotal goes there. Food Category stays empty, so the
                                    // grand-totals loop skips this row.
                                    tlrow[3] = _categoryTotal.ToString("0.00");
                                    tlrow[2] = _qtyTotal.ToString();
                                    tlrow[4] = "";
                                    tbl.Rows.Add(tlrow);
                                    Coloritemsdatagrid(5);

                                    DataRow FF = tbl.NewRow();
                                    FF[4] = "";
                                    tbl.Rows.Add(FF);
                                    Colorlinedatagrid(5);
                                    _prevCategory = _srctbl.Rows[i][4].ToString();
                                    // Setting this flag here as well as on the first row changes
                                    // nothing, because it is already true once any group has
                                    // started.
                                    _headerWrote = true;
                                }
                                else
                                {
                                    _startrow = false;
                                    _prevCategory = _srctbl.Rows[i][4].ToString();
                                    _headerWrote = true;
                                }

                                _dtCategory.Rows.Clear();
                                _categoryTotal = 0;
                                _qtyTotal = 0;
                            }

                            DataRow newDataRow = _dtCategory.NewRow();

                            int _Cnt = 0;
                            // The buffered row copies Description, Food Category, Quantity and
                            // Total, then takes VAT from source index 5, skipping Food & Drink at
                            // index 4.
                            newDataRow[_Cnt] = _srctbl.Rows[i][0];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][1];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][2];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][3];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][5];
                            _Cnt++;

                            _dtCategory.Rows.Add(newDataRow);

                            _categoryTotal = _categoryTotal + Convert.ToDecimal(_srctbl.Rows[i][3]);
                            _qtyTotal = _qtyTotal + Convert.ToDecimal(_srctbl.Rows[i][2]);
                        }

                        // The last Food & Drink group is written here with the same header, item,
                        // subtotal and blank rows as the groups written inside the loop.
                        if (_headerWrote)
                        {
                            DataRow hdrow = tbl.NewRow();

                            hdrow[0] = "Food & Drink: " + _prevCategory + " (" + _categoryTotal.ToString("0.00") + ")";
                            hdrow[4] = "";
                            tbl.Rows.Add(hdrow);
                            Colorheaderdatagrid(5);
                            for (int crow = 0; crow < _dtCategory.Rows.Count; crow++)
                            {
                                DataRow newrow = tbl.NewRow();
                                int _colcnt = 0;
                                newrow[_colcnt] = _dtCategory.Rows[crow][0];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][1];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][2];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][3];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][4];
                                _colcnt++;

                                tbl.Rows.Add(newrow);
                            }

                            DataRow tlrow = tbl.NewRow();
                            tlrow[3] = _categoryTotal.ToString("0.00");
                            tlrow[2] = _qtyTotal.ToString();
                            tlrow[4] = "";
                            tbl.Rows.Add(tlrow);
                            Coloritemsdatagrid(5);

                            DataRow FF = tbl.NewRow();
                            FF[4] = "";
                            tbl.Rows.Add(FF);
                            Colorlinedatagrid(5);
                        }
                        // As with category grouping, _salesPrint gets the sorted source rows
                        // rather than the grouped grid table.
                        _salesPrint = _srctbl.Copy();
                    }
                    else if (btnGroupVAT.Image != null)
                    {
                        // After VAT is removed, the columns are Description, Food Category,
                        // Quantity, Total, Food & Drink. NameCol 1 marks item rows, and quantity
                        // and total are at indexes 2 and 3.
                        NameCol = 1;
                        QtyCol = 2;
                        TotalCol = 3;

                        foreach (DataGridViewColumn c in dgvOverAllReport.Columns)
                        {
                            c.SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        _startrow = true;

                        _rowCount = _srctbl.Rows.Count;
                        _categoryTotal = 0;
                        _qtyTotal = 0;

                        _prevCategory = "viruserror";
                        DataTable _dtCategory = new DataTable();
                        // remove col 5
                        tbl.Columns.Remove("VAT");


                        // These widths fit the five columns left once VAT was removed, with the
                        // last column wider than in the other grouped layouts.
                        dgvOverAllReport.Columns[0].FillWeight = 70.0F;
                        dgvOverAllReport.Columns[0].Width = 350;
                        dgvOverAllReport.Columns[1].Width = 150;
                        dgvOverAllReport.Columns[2].Width = 80;
                        dgvOverAllReport.Columns[3].Width = 80;
                        dgvOverAllReport.Columns[4].Width = 120;

                        _dtCategory = tbl.Clone();

                        bool _headerWrote = false;

                        DataView _view = _srctbl.DefaultView;
                        // Rows are grouped by the VAT text, with 'Vatable' for code 0 and the
                        // number as text for any other code.
                        _view.Sort = _srctbl.Columns[5].ColumnName; // sort the source table by VAT
                        _srctbl = _view.ToTable();

                        for (int i = 0; i < _rowCount; i++)
                        {
                            // has category changed
                            if (_prevCategory != _srctbl.Rows[i][5].ToString())
                            {
                                if (_startrow == false)
                                {
                                    // write category with cost
                                    DataRow hdrow = tbl.NewRow();
                                    // The header puts the VAT group and its subtotal in the
                                    // description and leaves the Total cell null, so no amount
                                    // shows on the header line.
                                    hdrow[0] = "VAT: " + _prevCategory + " (" + _categoryTotal.ToString("0.00") + ")";
                                    hdrow[3] = DBNull.Value;
                                    hdrow[4] = "";
                                    tbl.Rows.Add(hdrow);
                                    Colorheaderdatagrid(5);

                                    for (int crow = 0; crow < _dtCategory.Rows.Count; crow++)
                                    {
                                        DataRow newrow = tbl.NewRow();
                                        int _colcnt = 0;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][0];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][1];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][2];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][3];
                                        _colcnt++;
                                        newrow[_colcnt] = _dtCategory.Rows[crow][4];
                                        _colcnt++;

                                        tbl.Rows.Add(newrow);
                                    }

                                    // The subtotal puts quantity and value at indexes 2 and 3, and
                                    // its empty Food Category cell keeps it out of the grand
                                    // totals.
                                    DataRow tlrow = tbl.NewRow();
                                    tlrow[3] = _categoryTotal.ToString("0.00");
                                    tlrow[2] = _qtyTotal.ToString();
                                    tlrow[4] = "";
                                    tbl.Rows.Add(tlrow);
                                    Coloritemsdatagrid(5);

                                    // The row is added before its cells are set, but FF is already
                                    // part of tbl at that point, so the later assignments still
                                    // reach the displayed row.
                                    DataRow FF = tbl.NewRow();
                                    tbl.Rows.Add(FF);
                                    FF[3] = DBNull.Value;
                                    FF[4] = "";
                                    Colorlinedatagrid(5);

                                    _prevCategory = _srctbl.Rows[i][5].ToString();
                                }
                                else
                                {
                                    _startrow = false;
                                    _prevCategory = _srctbl.Rows[i][5].ToString();
                                    _headerWrote = true;
                                }

                                _dtCategory.Rows.Clear();
                                _categoryTotal = 0;
                                _qtyTotal = 0;
                            }

                            DataRow newDataRow = _dtCategory.NewRow();

                            int _Cnt = 0;
                            // The buffered row copies source columns 0 to 4 in order, which drops
                            // only VAT at index 5 and matches tbl's layout here.
                            newDataRow[_Cnt] = _srctbl.Rows[i][0];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][1];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][2];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][3];
                            _Cnt++;
                            newDataRow[_Cnt] = _srctbl.Rows[i][4];
                            _Cnt++;

                            _dtCategory.Rows.Add(newDataRow);

                            _categoryTotal = _categoryTotal + Convert.ToDecimal(_srctbl.Rows[i][3]);
                            _qtyTotal = _qtyTotal + Convert.ToDecimal(_srctbl.Rows[i][2]);
                        }

                        if (_headerWrote)
                        {
                            DataRow hdrow = tbl.NewRow();

                            hdrow[0] = "VAT: " + _prevCategory + " (" + _categoryTotal.ToString("0.00") + ")";
                            // The final header writes 0 into the Food Category, Quantity and Total
                            // cells. Because Food Category is then not empty, the totals loop
                            // reads this row, but it only adds zeros.
                            hdrow[1] = 0;
                            hdrow[2] = 0;
                            hdrow[3] = 0;
                            hdrow[4] = "";
                            tbl.Rows.Add(hdrow);
                            Colorheaderdatagrid(5);

                            for (int crow = 0; crow < _dtCategory.Rows.Count; crow++)
                            {
                                DataRow newrow = tbl.NewRow();
                                int _colcnt = 0;
                                newrow[_colcnt] = _dtCategory.Rows[crow][0];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][1];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][2];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][3];
                                _colcnt++;
                                newrow[_colcnt] = _dtCategory.Rows[crow][4];
                                _colcnt++;

                                tbl.Rows.Add(newrow);
                            }

                            DataRow tlrow = tbl.NewRow();
                            tlrow[3] = _categoryTotal.ToString("0.00");
                            tlrow[2] = _qtyTotal.ToString();
                            tlrow[4] = "";
                            tbl.Rows.Add(tlrow);
                            Coloritemsdatagrid(5);

                            DataRow FF = tbl.NewRow();
                            FF[4] = "";
                            tbl.Rows.Add(FF);
                            Colorlinedatagrid(5);
                        }
                        // _salesPrint again receives the VAT-sorted source rows without the group
                        // rows.
                        _salesPrint = _srctbl.Copy();
                    }

                    // The chart is unbound before any chart mode is checked, so it stays empty
                    // when no chart button shows an image.
                    chart1.DataSource = null;
                    // Chart
                    if (btnItemSaleChart.Image != null)
                    {
                        // The chart reads srctbl, which no grid layout has sorted or trimmed, so
                        // the chart works from the full query result whichever grid layout is
                        // active.
                        DataTable srctbl4chart = srctbl.Copy();
                        chartsrctbl.Rows.Clear();
                        chartsrctbl = srctbl4chart.Clone();

                        foreach (DataRow dr in srctbl4chart.Rows)
                        {
                            DataRow newrow = chartsrctbl.NewRow();

                            newrow[0] = dr[0];
                            newrow[1] = dr[1];
                            newrow[2] = dr[2];
                            // Totals are rounded to two places the same way as in the grid before
                            // they are charted.
                            newrow[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                            newrow[4] = dr[4];
                            newrow[5] = dr[5];

                            chartsrctbl.Rows.Add(newrow);
                        }

                        // The columns are removed from the highest index down so the earlier
                        // indexes stay valid. Removing 1 first would shift 4 and 5 down by one.
                        // The chart table is left with Description, Quantity and Total.
                        chartsrctbl.Columns.RemoveAt(5);
                        chartsrctbl.Columns.RemoveAt(4);
                        chartsrctbl.Columns.RemoveAt(1);

                        chart1.DataSource = null;
                        chart1.DataSource = chartsrctbl;

                        // Series1 plots quantity and Series2 plots total against the description,
                        // and both must exist by these names in the chart's setup.
                        chart1.Series["Series1"].XValueMember = chartsrctbl.Columns[0].ColumnName;
                        chart1.Series["Series1"].YValueMembers = chartsrctbl.Columns[1].ColumnName;

                        chart1.Series["Series2"].XValueMember = chartsrctbl.Columns[0].ColumnName;
                        chart1.Series["Series2"].YValueMembers = chartsrctbl.Columns[2].ColumnName;

                        // set axis interval / number of X labels to 1
                        chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1.0;
                        // The interval of 1 on the X axis makes every description get its own
                        // label. DataBind then reads chartsrctbl into both series.
                        chart1.DataBind();
                    }
                    else if (btnTop10VolChart.Image != null)
                    {
                        // The top ten by volume is chosen the same way as in the grid: sort
                        // ascending, take up to ten rows from the bottom, then drop the unused
                        // columns.
                        DataTable srctbl4chart = srctbl.Copy();
                        chartsrctbl.Rows.Clear();
                        chartsrctbl = srctbl4chart.Clone();

                        // sort and take only top 10 records vol
                        DataView _view = srctbl4chart.DefaultView;
                        _view.Sort = srctbl4chart.Columns[2].ColumnName; // sort the source table by quantity
                        DataTable mostSalable = _view.ToTable();

                        int _top10cnt = 0; // counter for 10
                        for (int r = mostSalable.Rows.Count - 1; r >= 0; r--)
                        { // we go up this loop backwards , that why he -1
                            DataRow dr = mostSalable.Rows[r]; // get DataRow with most popular items
                            if (_top10cnt < 10)
                            {
                                _top10cnt++;
                                DataRow newrow = chartsrctbl.NewRow();

                                newrow[0] = dr[0];
                                newrow[1] = dr[1];
                                newrow[2] = dr[2];
                                newrow[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                                newrow[4] = dr[4];
                                newrow[5] = dr[5];

                                chartsrctbl.Rows.Add(newrow);
                            }
                            else
                            {
                                break;
                            }
                        }

                        chartsrctbl.Columns.RemoveAt(5);
                        chartsrctbl.Columns.RemoveAt(4);
                        chartsrctbl.Columns.RemoveAt(1);

                        // reverse for volume 
                        _view = chartsrctbl.DefaultView;
                        // After the removals, Quantity is column 1, so this re-sort puts the ten
                        // bars in ascending order of quantity. Only chartsrctbl is bound, and
                        // mostSalable is not used after this.
                        _view.Sort = chartsrctbl.Columns[1].ColumnName; // reverse sort the  table by quantity
                        mostSalable = _view.ToTable();
                        chartsrctbl = _view.ToTable();

                        chart1.DataSource = null;
                        chart1.DataSource = chartsrctbl;

                        chart1.Series["Series1"].XValueMember = chartsrctbl.Columns[0].ColumnName;
                        chart1.Series["Series1"].YValueMembers = chartsrctbl.Columns[1].ColumnName;

                        chart1.Series["Series2"].XValueMember = chartsrctbl.Columns[0].ColumnName;
                        chart1.Series["Series2"].YValueMembers = chartsrctbl.Columns[2].ColumnName;

                        // set axis interval / number of X labels to 1
                        chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1.0;
                        chart1.DataBind();
                    }
                    else if (btnTopTenValueChart.Image != null)
                    {
                        DataTable srctbl4chart = srctbl.Copy();
                        chartsrctbl.Rows.Clear();
                        chartsrctbl = srctbl4chart.Clone();

                        // sort and take only top 10 records value
                        DataView _view = srctbl4chart.DefaultView;
                        // This mirrors the volume chart but ranks on Total (column 3 before the
                        // removals).
                        _view.Sort = srctbl4chart.Columns[3].ColumnName; // sort the source table by total
                        DataTable mostSalable = _view.ToTable();

                        int _top10cnt = 0; // counter for 10
                        for (int r = mostSalable.Rows.Count - 1; r >= 0; r--)
                        { // we go up this loop backwards , that why he -1
                            DataRow dr = mostSalable.Rows[r]; // get DataRow with most popular items
                            if (_top10cnt < 10)
                            {
                                _top10cnt++;
                                DataRow newrow = chartsrctbl.NewRow();

                                newrow[0] = dr[0];
                                newrow[1] = dr[1];
                                newrow[2] = dr[2];
                                newrow[3] = Convert.ToDecimal(dr[3].ToString()).ToString("0.00");
                                newrow[4] = dr[4];
                                newrow[5] = dr[5];

                                chartsrctbl.Rows.Add(newrow);
                            }
                            else
                            {
                                break;
                            }
                        }

                        chartsrctbl.Columns.RemoveAt(5);
                        chartsrctbl.Columns.RemoveAt(4);
                        chartsrctbl.Columns.RemoveAt(1);

                        // reverse for value 
                        _view = chartsrctbl.DefaultView;
                        // Total is column 2 once columns 1, 4 and 5 are gone, so the bars end up
                        // in ascending order of value.
                        _view.Sort = chartsrctbl.Columns[2].ColumnName; // reverse sort the  table by total
                        mostSalable = _view.ToTable();
                        chartsrctbl = _view.ToTable();

                        chart1.DataSource = null;
                        chart1.DataSource = chartsrctbl;

                        chart1.Series["Series1"].XValueMember = chartsrctbl.Columns[0].ColumnName;
                        chart1.Series["Series1"].YValueMembers = chartsrctbl.Columns[1].ColumnName;

                        chart1.Series["Series2"].XValueMember = chartsrctbl.Columns[0].ColumnName;
                        chart1.Series["Series2"].YValueMembers = chartsrctbl.Columns[2].ColumnName;

                        // set axis interval / number of X labels to 1
                        chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1.0;
                        chart1.DataBind();
                    }
                    // The grand totals are read back from the grid rather than the query, so they
                    // reflect whichever rows the active layout displays, including only the ten in
                    // a top-ten view.
                    double _totalvalue = 0;
                    int _totalvol = 0;

                    for (var i = 0; i < dgvOverAllReport.Rows.Count; i++)
                    {
                        int _qty = 0;
                        Double _ttl = 0.0;
                        // Only rows with a non-empty marker cell at NameCol are counted. A null
                        // cell gives empty text, so the grouped layouts' header, subtotal and
                        // blank rows are skipped.
                        if (dgvOverAllReport[NameCol,i].Value.ToString() != "")
                        {
                        // A quantity whose text is not a whole number is skipped instead of
                        // throwing. Only quantities that parse as integers add to the volume.
                        if (Int32.TryParse(dgvOverAllReport[QtyCol, i].Value.ToString(), out _qty))
                        { 
                            _totalvol = _totalvol + Convert.ToInt32(dgvOverAllReport[QtyCol, i].Value.ToString());
                        }
                        // Totals parse with Double under the current culture, and cells that fail
                        // to parse add nothing to the value.
                        if (Double.TryParse(dgvOverAllReport[TotalCol, i].Value.ToString(), out _ttl))
                        {
                            _totalvalue = _totalvalue + Convert.ToDouble(dgvOverAllReport[TotalCol, i].Value.ToString());
                        }
                        }
                    }
                    // QtyCol is 1 only in the category grouping. In every other layout label5
                    // shows volume and label6 shows value. In the category layout, label4 shows
                    // volume, label5 shows value and label6 is hidden.
                    if (QtyCol == 2)
                    {
                        label4.Visible = false;
                        label6.Visible = true;
                        label5.Text = _totalvol.ToString();
                        label6.Text = _totalvalue.ToString("0.00");
                    }
                    else
                    {
                        label4.Visible = true;
                        label6.Visible = false;
                        label5.Text = _totalvalue.ToString("0.00");
                        label4.Text = _totalvol.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message, stack trace and a fixed location text go to the error log.
                // Nothing is rethrown and the user is not told, so the grid may stay partly
                // filled.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "getSalesAnalysis in overall reports");
            }
        }
    }
}
