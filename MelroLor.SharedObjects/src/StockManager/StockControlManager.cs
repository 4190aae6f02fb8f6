/*
 * Loads the stock options first, then reads active STOCK rows into a DataTable and copies them by
 * position into an unbound grid. While rows are painted, each is coloured by comparing its
 * quantity with its reorder level. Save copies the grid back into the same table by row index and
 * appends rows typed in the grid's new row. It then sends an INSERT or UPDATE for each Added or
 * Modified row and reloads from the database. Grid and table must therefore share row order and
 * column order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects.StockManager.Helpers;
using Npgsql;

namespace MelroLor.SharedObjects.StockManager
{
    /// <summary>
    /// The stock levels (STOCK): each item's quantity, reorder level and quantity, measure and supplier
    /// code, in the low-stock and zero-stock colours of the stock options. Items are edited in the grid or
    /// added as a new row; Save writes the changes back.
    /// </summary>
    public partial class StockControlManager : Form
    {
        /// <summary>
        /// Rows are in query order; Save pairs grid row i with table row i and grid column j with
        /// table column j.
        /// </summary>
        private DataTable stock = new DataTable();

        public StockControlManager()
        {
            InitializeComponent();
        }

        private void StockControlManager_Load(object sender, EventArgs e)
        {
            // Options load before any row is painted, since RowPrePaint reads the zero-stock and
            // low-stock colours.
            StockOptionsProvider.LoadStockOptionsFile();
            LoadStock();
        }

        private void LoadStock()
        {
            stock = DatabaseManager.ExecuteSelectStatement("SELECT STOCK_ID, STOCK_NAME, STOCK_QTY, REORDER_LEVEL, REORDER_QTY, MEASURE_TYPE, SUPPLIER_CODE FROM STOCK WHERE STOCK_ACTIVE = 1 OR STOCK_ACTIVE IS NULL ORDER BY STOCK_NAME");
            // The grid is filled, not bound: Mono's bound grid keeps an edit pending and drops or blanks a row typed
            // in its new row. Save copies what was typed into the table.
            dgvStock.Rows.Clear();
            // Columns are built only on the first load; later reloads keep them and only replace
            // rows, so grid column indexes always match table column indexes.
            if (dgvStock.Columns.Count == 0)
                foreach (DataColumn column in stock.Columns)
                    dgvStock.Columns[dgvStock.Columns.Add(column.ColumnName, column.ColumnName)].ValueType = column.DataType;
            // ItemArray fills the cells in table column order.
            foreach (DataRow row in stock.Rows)
                dgvStock.Rows.Add(row.ItemArray);
            // The id stays in the grid, hidden, so table and grid columns still line up for Save.
            dgvStock.Columns["stock_id"].Visible = false;
        }

        private void dgvStock_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = dgvStock.Rows[e.RowIndex];
            // A blank or null quantity or level counts as 0, so a freshly typed row with no
            // quantity paints in the zero-stock colour.
            int qty = Convert.IsDBNull(row.Cells["stock_qty"].Value) || row.Cells["stock_qty"].Value == null ? 0 : Convert.ToInt32(row.Cells["stock_qty"].Value);
            int level = Convert.IsDBNull(row.Cells["reorder_level"].Value) || row.Cells["reorder_level"].Value == null ? 0 : Convert.ToInt32(row.Cells["reorder_level"].Value);
            // The zero check comes first: qty 0 gives zero colour even when level is 0; qty 3,
            // level 5 gives low; qty 5, level 5 also gives low; qty 6 gives white.
            if (qty <= 0)
            {
                row.DefaultCellStyle.BackColor = Color.FromArgb(StockOptionsProvider.ZeroStockColor);
            }
            else if (qty <= level)
            {
                row.DefaultCellStyle.BackColor = Color.FromArgb(StockOptionsProvider.LowStockColor);
            }
            else
            {
                row.DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void btnSave_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Commits the cell still being edited so its value is read below.
                dgvStock.EndEdit();
                foreach (DataGridViewRow gridRow in dgvStock.Rows)
                {
                    if (gridRow.IsNewRow) continue;
                    // Grid rows past the table's end were typed in the new row; with 10 table
                    // rows, grid row 10 gets a new table row in Added state.
                    DataRow typed = gridRow.Index < stock.Rows.Count ? stock.Rows[gridRow.Index] : stock.Rows.Add();
                    // Only changed values are assigned, so rows the user left alone stay Unchanged
                    // and are skipped below; a null cell is stored as DBNull.
                    foreach (DataGridViewCell cell in gridRow.Cells)
                        if (!Equals(typed[cell.ColumnIndex], cell.Value ?? DBNull.Value)) typed[cell.ColumnIndex] = cell.Value ?? DBNull.Value;
                }
                // On a failed connection nothing is written and the grid is not reloaded.
                if (!DatabaseManager.ConnectToDataBase()) return;
                foreach (DataRow row in stock.Rows)
                {
                    NpgsqlCommand command;
                    // STOCK_ID is left to the database, and STOCK_ACTIVE 1 makes the new item pass
                    // the load filter.
                    if (row.RowState == DataRowState.Added)
                    {
                        command = new NpgsqlCommand("INSERT INTO STOCK (STOCK_NAME, STOCK_QTY, REORDER_LEVEL, REORDER_QTY, MEASURE_TYPE, SUPPLIER_CODE, STOCK_ACTIVE) VALUES (@name, @qty, @level, @reorderQty, @measure, @supplier, 1)", DatabaseManager.fbcon);
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        command = new NpgsqlCommand("UPDATE STOCK SET STOCK_NAME=@name, STOCK_QTY=@qty, REORDER_LEVEL=@level, REORDER_QTY=@reorderQty, MEASURE_TYPE=@measure, SUPPLIER_CODE=@supplier WHERE STOCK_ID=@id", DatabaseManager.fbcon);
                        command.Parameters.AddWithValue("@id", row["STOCK_ID"]);
                    }
                    else
                    {
                        continue;
                    }
                    // These six parameters serve both the INSERT and the UPDATE.
                    command.Parameters.AddWithValue("@name", row["STOCK_NAME"]);
                    command.Parameters.AddWithValue("@qty", row["STOCK_QTY"]);
                    command.Parameters.AddWithValue("@level", row["REORDER_LEVEL"]);
                    command.Parameters.AddWithValue("@reorderQty", row["REORDER_QTY"]);
                    command.Parameters.AddWithValue("@measure", row["MEASURE_TYPE"]);
                    command.Parameters.AddWithValue("@supplier", row["SUPPLIER_CODE"]);
                    command.ExecuteNonQuery();
                }
                // Reloading rebuilds the table from the database, so every row returns to
                // Unchanged and inserted items get their ids.
                LoadStock();
            }
            catch (Exception ex)
            {
                // Commands run one by one, so rows written before a failure stay written and the
                // grid is not reloaded.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save Stock Levels");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
