/*
 * Fills the report grid dgvOverAllReport with one of three views for a date range: order totals
 * per user, order totals per workstation, or till openings. Each method connects through
 * DatabaseManager, runs one parameterised query and loads the result into a DataTable. It then
 * binds an empty clone of that table to the grid and appends rows to the clone, so the grid shows
 * the rows as they are added. The two order views buffer each group's rows in a second clone; when
 * a group ends they write a header line with the group total, the buffered rows, a subtotal row
 * and a blank row. Exceptions are logged through ErrorManager and not rethrown, so a failed call
 * can leave the grid partly filled.
 */
using MelroLor.SharedObjects;
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class OverallReport : Form
    {        
        /// <summary>
        /// A new group starts whenever the username in column 6 differs from the previous row's, so
        /// one user's rows form a single group only while ORDER BY user_id keeps them next to each
        /// other. When ConnectToDataBase returns false, nothing is read and the grid keeps its
        /// previous contents.
        /// </summary>
        private void Getbyuser(DateTime startDate, DateTime finishDate)
        {
            try
            {

                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    System.Data.DataTable htable = new System.Data.DataTable();
                    System.Data.DataTable t = new System.Data.DataTable();

                    var cmd = DatabaseManager.fbcon.CreateCommand();
                    // The result columns by position are: 0 transaction type as text, 1 order
                    // count, 2 sum of total, 3 sum of nett_value, 4 sum of disc_value, 5 user_id
                    // and 6 username. All later code reads them only by these positions.
                    cmd.CommandText = @"
                SELECT CAST(oh.trans_type AS VARCHAR), COUNT(oh.order_id), SUM(oh.total), SUM(oh.nett_value), SUM(oh.disc_value), oh.user_id, oh.username
                FROM order_header oh
                WHERE (oh.order_date BETWEEN @START_DATE AND @FINISH_DATE) 
                AND (oh.order_canceled = @ORDER_CANCEL) 
                AND ((oh.is_deleted = 0) OR (@IS_MANAGER = 1))
                GROUP BY oh.trans_type, oh.user_id, oh.username
                ORDER BY oh.user_id";
                    // BETWEEN includes both ends, so orders dated exactly startDate or finishDate
                    // are counted.
                    cmd.Parameters.AddWithValue("@START_DATE", startDate);
                    // The image on btninccancelorders acts as the switch. With no image, only
                    // orders whose order_canceled is 0 are counted; with an image, only those
                    // equal to 1 are counted.
                    cmd.Parameters.AddWithValue("@ORDER_CANCEL", btninccancelorders.Image == null ? 0 : 1);
                    cmd.Parameters.AddWithValue("@FINISH_DATE", finishDate);
                    // With @IS_MANAGER fixed at 1, the is_deleted test in the WHERE clause is
                    // always true, so deleted orders are included.
                    cmd.Parameters.AddWithValue("@IS_MANAGER", 1);
                    var r = cmd.ExecuteReader(); 
t.Load(r);
r.Close();
// Clone copies only the schema, so htable starts with the seven query columns and no rows, and
// every displayed row is added to it below.
htable = t.Clone();
// Column 6 is removed before column 5 so that index 5 still refers to user_id when it is removed.
// The display names follow the order the copy loops produce (source columns 3, 4 and 2 go to
// positions 2, 3 and 4), not the query order, so position 2 shows the nett_value sum under "Net
// Value".
dgvOverAllReport.DataSource = null; dgvOverAllReport.Rows.Clear();   htable.Columns.RemoveAt(6);                 htable.Columns.RemoveAt(5);                   dgvOverAllReport.DataSource = htable;                int index = 0;   htable.Columns[index].ColumnName = "Trans Type";            
index++;           
htable.Columns[index].ColumnName = "Order Count";            
index++;          
htable.Columns[index].ColumnName = "Net Value";            
index++;           
htable.Columns[index].ColumnName = "Disc Value";           
index++;          
htable.Columns[index].ColumnName = "Total";           
// From here on, index is reused as the row position in the copy loops, which set it back to 0
// before each use.
index++;                  htable.Columns[0].MaxLength = 200;            dgvOverAllReport.Columns[0].FillWeight = 70;            
// Every grid column gets the same 13-pixel font and centred text, and cannot be sorted by clicking
// its header; a sort would separate the header, detail and subtotal rows from their group.
dgvOverAllReport.Columns[0].Width = 350; foreach (DataGridViewColumn c in dgvOverAllReport.Columns) {                     
c.DefaultCellStyle.Font = new
Font("Microsoft Sans Serif", 13, GraphicsUnit.Pixel);                     c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                     c.SortMode = DataGridViewColumnSortMode.NotSortable;                }  dgvOverAllReport.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;                 bool isFirstUser = true;                 int rowCount = t.Rows.Count;  decimal totalSum = 0.0M;decimal discSum = 0.0M;decimal netSum = 0.0M;  string userName = "";
// alltable buffers the current group's rows using the five display columns. The buffer is cleared
// and the three sums are zeroed on every key change, including the first row.
System.Data.DataTable alltable = new System.Data.DataTable();
alltable = htable.Clone();
// A change in the grouping key closes the previous group. isFirstUser starts true, so the first row only
// records the key and no empty subtotal is written before any data.
for (
int i = 0;
i < rowCount;
i++)
                                 {                                     if (userName != t.Rows[i][6].ToString())                                     {                                         if (!isFirstUser)                                         {
System.Data.DataRow detailRow;
System.Data.DataRow footerRow;
// The header shows the user's total (totalSum, the sum of column 2) in brackets, for example "User
// Name: x (120.50)".
System.Data.DataRow headerRow= htable.NewRow();                                             headerRow[0] = "User Name: " + userName + " (" + totalSum.ToString("0.00") + ")";                                             htable.Rows.Add(headerRow);
// Each Color call is made directly after a particular row is added: the header here, and the
// subtotal and blank rows below. Moving a call changes which row was most recently added when it
// runs. The argument 5 equals htable's column count.
Colorheaderdatagrid(5); index = 0;                                             while (index < alltable.Rows.Count)                                             {  detailRow = htable.NewRow();
// The copy reorders columns, so output columns 0 to 4 take source columns 0, 1, 3, 4, 2. In the
// subtotal row, totalSum (sum of source column 2) goes to column 4, discSum (source 4) to column 3 and
// netSum (source 3) to column 2. For example, group rows with column 2 values 10.00 and 5.50 give
// 15.50 in column 4.
int outputColumn = 0;                                                 detailRow[outputColumn] = alltable.Rows[index][0]; outputColumn++;                                                 detailRow[outputColumn] = alltable.Rows[index][1]; outputColumn++;                                                 detailRow[outputColumn] = alltable.Rows[index][3];  outputColumn++;                                                 detailRow[outputColumn] = alltable.Rows[index][4];  outputColumn++;                                                 detailRow[outputColumn] = alltable.Rows[index][2]; outputColumn++;                                                 htable.Rows.Add(detailRow);                                                 index++;                                             }                                          footerRow = htable.NewRow();                                             footerRow[4] = totalSum.ToString("0.00");                                             footerRow[3] = discSum.ToString("0.00");                                            footerRow[2] = netSum.ToString("0.00");                                             htable.Rows.Add(footerRow);
// An empty row is added after the subtotal and separates this group from the next.
Coloritemsdatagrid(5); footerRow = htable.NewRow();  htable.Rows.Add(footerRow);
// Once the finished group has been flushed, the new key is stored. Both branches then reach the
// buffer clear and sum reset, so the current row becomes the first of the new group.
Colorlinedatagrid(5);  userName = t.Rows[i][6].ToString();                                         }                                         else                                         {                                              isFirstUser = false;                                              userName = t.Rows[i][6].ToString();                                         }                                         alltable.Rows.Clear();                                         totalSum = 0.0M; discSum = 0.0M;netSum = 0.0M;                                         }   
// Only the first five source columns are buffered; user_id and username stay in t.
System.Data.DataRow bufferedRow = alltable.NewRow();
                                     // Example: rows (user A, total 10.00), (A, 5.50), (B, 3.00)
                                     // give totalSum 15.50 when B's row is reached; that value is
                                     // written for A, then the sums reset and B's 3.00 is added.
                                     // Convert.ToDecimal throws on DBNull, so a NULL sum in any
                                     // row ends the method in the catch block, leaving only the
                                     // groups already written.
                                     int columnIndex = 0;    bufferedRow[columnIndex] = t.Rows[i][columnIndex];  columnIndex++;    bufferedRow[columnIndex] = t.Rows[i][columnIndex];  columnIndex++;    bufferedRow[columnIndex] = t.Rows[i][columnIndex];  columnIndex++;    bufferedRow[columnIndex] = t.Rows[i][columnIndex];  columnIndex++;    bufferedRow[columnIndex] = t.Rows[i][columnIndex];columnIndex++;    alltable.Rows.Add(bufferedRow); totalSum += Convert.ToDecimal(t.Rows[i][2]);  discSum += Convert.ToDecimal(t.Rows[i][4]);  netSum += Convert.ToDecimal(t.Rows[i][3]);                                 }  if (userName != "")                 {
System.Data.DataRow detailRow;
System.Data.DataRow footerRow;
// This flushes the last group, which no key change closes. An empty userName means no rows were read,
// so nothing is written.
System.Data.DataRow headerRow = htable.NewRow();                     headerRow[0] = "User Name: " + userName + " (" + totalSum.ToString("0.00") + ")";                     htable.Rows.Add(headerRow);
// The copy uses the same column mapping as the loop above, so both paths produce identical row
// layouts.
Colorheaderdatagrid(5);                     index = 0;  while (index < alltable.Rows.Count) {  detailRow = htable.NewRow();                                  int outputColumn = 0;                                  detailRow[outputColumn] = alltable.Rows[index][0];outputColumn++; detailRow[outputColumn] = alltable.Rows[index][1];outputColumn++;  detailRow[outputColumn] = alltable.Rows[index][3]; outputColumn++;  detailRow[outputColumn] = alltable.Rows[index][4]; outputColumn++;                                  detailRow[outputColumn] = alltable.Rows[index][2]; outputColumn++;htable.Rows.Add(detailRow); index++;  }     footerRow = htable.NewRow();             footerRow[4] = totalSum.ToString("0.00");             footerRow[3] = discSum.ToString("0.00");             footerRow[2] = netSum.ToString("0.00");             htable.Rows.Add(footerRow);
Coloritemsdatagrid(5);               footerRow = htable.NewRow();               htable.Rows.Add(footerRow);
// The exception is only logged under this label, and the method returns normally to its caller.
Colorlinedatagrid(5);  }}}catch (Exception ex) {ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetbyUser Overall Report");}}
        /// <summary>
        /// Same layout and column mapping as Getbyuser, grouped by workstationname in column 6.
        /// Here a group is closed by looking ahead to the next row instead of on a key change, so
        /// no separate flush after the loop is needed.
        /// </summary>
        private void GetbyWorkstation(DateTime startDate, DateTime finishDate)
        {
            try
            {

                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    System.Data.DataTable htable = new System.Data.DataTable();
                    System.Data.DataTable t = new System.Data.DataTable();

                    var cmd = DatabaseManager.fbcon.CreateCommand();
                    // Columns 0 to 4 match Getbyuser's query; columns 5 and 6 are ws_id and
                    // workstationname, and ordering by ws_id keeps a workstation's rows together.
                    cmd.CommandText = @"
    SELECT CAST(oh.trans_type AS VARCHAR), 
       COUNT(oh.order_id), 
       SUM(oh.total), 
       SUM(oh.nett_value), 
       SUM(oh.disc_value), 
       oh.ws_id,
       oh.workstationname
FROM order_header oh
WHERE oh.order_date BETWEEN @START_DATE AND @FINISH_DATE 
  AND oh.order_canceled = @ORDER_CANCEL
  AND (oh.is_deleted = 0 OR @IS_MANAGER = 1)
GROUP BY oh.trans_type, oh.ws_id, oh.workstationname
ORDER BY oh.ws_id;";


                    cmd.Parameters.AddWithValue("@START_DATE", startDate);
                    cmd.Parameters.AddWithValue("@FINISH_DATE", finishDate);
                    // Canceled orders are always excluded here, whatever the btninccancelorders
                    // image is.
                    cmd.Parameters.AddWithValue("@ORDER_CANCEL", 0);
                    cmd.Parameters.AddWithValue("@IS_MANAGER", 1);

                    // Columns 6 and 5 are removed here, leaving the five displayed columns.
                    var r = cmd.ExecuteReader();                     t.Load(r);                     r.Close();                     htable = t.Clone();                     dgvOverAllReport.DataSource = null;dgvOverAllReport.Rows.Clear();                   htable.Columns.RemoveAt(6); htable.Columns.RemoveAt(5);                   dgvOverAllReport.DataSource = htable;int index = 0;   htable.Columns[index].ColumnName = "Trans Type";index++;  htable.Columns[index].ColumnName = "Order Count";  index++; htable.Columns[index].ColumnName = "Net Value";  index++;    htable.Columns[index].ColumnName = "Disc Value";index++; htable.Columns[index].ColumnName = "Total";index++;   dgvOverAllReport.Columns[0].FillWeight = 70;dgvOverAllReport.Columns[0].Width = 350; foreach (DataGridViewColumn c in dgvOverAllReport.Columns) {   c.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 13, GraphicsUnit.Pixel);                     c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                     c.SortMode = DataGridViewColumnSortMode.NotSortable;                }  dgvOverAllReport.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;                 int rowCount = t.Rows.Count;  decimal totalSum = 0.0M;decimal discSum = 0.0M;decimal netSum = 0.0M; string workstationName = "";System.Data.DataTable alltable = new System.Data.DataTable();alltable = htable.Clone(); for (int i = 0; i < rowCount; i++){                                 
// Each workstation's rows are buffered in alltable and written out after its last row.
workstationName = t.Rows[i][6].ToString(); System.Data.DataRow bufferedRow = alltable.NewRow();int columnIndex = 0;bufferedRow[columnIndex] = t.Rows[i][columnIndex];columnIndex++;  bufferedRow[columnIndex] = t.Rows[i][columnIndex]; columnIndex++; bufferedRow[columnIndex] = t.Rows[i][columnIndex]; columnIndex++;   bufferedRow[columnIndex] = t.Rows[i][columnIndex]; columnIndex++;   bufferedRow[columnIndex] = t.Rows[i][columnIndex];columnIndex++;   alltable.Rows.Add(bufferedRow); totalSum += Convert.ToDecimal(t.Rows[i][2]);  discSum += Convert.ToDecimal(t.Rows[i][4]);  netSum += Convert.ToDecimal(t.Rows[i][3]);    if (i == rowCount - 1 || workstationName != t.Rows[i + 1][6].ToString()) {
// The test i == rowCount - 1 is evaluated first, so t.Rows[i + 1] is never read past the last row.
// With zero rows the loop does not run, and the grid shows only the column headers.
System.Data.DataRow detailRow;
System.Data.DataRow footerRow;
System.Data.DataRow headerRow = htable.NewRow();                     headerRow[0] = "Workstation Name: " + workstationName + " (" + totalSum.ToString("0.00") + ")";                     htable.Rows.Add(headerRow);
Colorheaderdatagrid(5);                     index = 0; while (index < alltable.Rows.Count) {  detailRow = htable.NewRow();               int outputColumn = 0;  detailRow[outputColumn] = alltable.Rows[index][0]; outputColumn++; detailRow[outputColumn] = alltable.Rows[index][1]; outputColumn++;      detailRow[outputColumn] = alltable.Rows[index][3]; outputColumn++;  detailRow[outputColumn] = alltable.Rows[index][4];outputColumn++;                  detailRow[outputColumn] = alltable.Rows[index][2];outputColumn++;                  htable.Rows.Add(detailRow); index++;  }  footerRow = htable.NewRow();                 footerRow[4] = totalSum.ToString("0.00");                 footerRow[3] = discSum.ToString("0.00");                 footerRow[2] = netSum.ToString("0.00");                 htable.Rows.Add(footerRow);
// A blank row follows each subtotal, with Colorlinedatagrid called directly after it as in
// Getbyuser.
Coloritemsdatagrid(5);               footerRow = htable.NewRow();               htable.Rows.Add(footerRow);
// The buffer and sums are reset for the next workstation.
Colorlinedatagrid(5); alltable.Rows.Clear(); totalSum = 0.0M; discSum = 0.0M; netSum = 0.0M; }}}}catch (Exception ex) {ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetbyWorkstation Overall Report");}}
        /// <summary>
        /// Lists till openings in the range as two columns, one grid row per open_till row. The
        /// query has no ORDER BY, so rows appear in whatever order the database returns them.
        /// </summary>
        private void GetTillOpen(DateTime startDate, DateTime finishDate)
        {
            try
            {
                // When the connection fails, nothing is read and the grid keeps its previous
                // contents.
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    System.Data.DataTable htable = new System.Data.DataTable();
                    System.Data.DataTable t = new System.Data.DataTable();

                    var cmd = DatabaseManager.fbcon.CreateCommand();
                    // BETWEEN includes both ends, so openings dated exactly startDate or
                    // finishDate are listed.
                    cmd.CommandText = @"
    SELECT ot.open_till_id, ot.opening_date, ot.opened_by
    FROM open_till ot
    WHERE (ot.opening_date BETWEEN @START_DATE AND @FINISH_DATE)";
                    
                    cmd.Parameters.AddWithValue("@START_DATE", startDate);
                    cmd.Parameters.AddWithValue("@FINISH_DATE", finishDate);

                    // The id column is dropped by name, so it has to match the column name the
                    // reader returns. The itemsBand swaps after every row, so the bands alternate,
                    // starting with Coloritemsdatagrid.
                    var r = cmd.ExecuteReader();                     t.Load(r);                     r.Close();                     t.Columns.Remove("OPEN_TILL_ID");  t.Columns[0].ColumnName = "Opening Date/Time ";   t.Columns[1].ColumnName = "Opened By  ";                     dgvOverAllReport.DataSource = null; dgvOverAllReport.Rows.Clear();                     htable = t.Clone();                     dgvOverAllReport.DataSource = htable;                     foreach (DataGridViewColumn c in dgvOverAllReport.Columns)                     {                         c.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 13, GraphicsUnit.Pixel);                         c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                     }                     dgvOverAllReport.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;                    dgvOverAllReport.Columns[0].FillWeight = 50; dgvOverAllReport.Columns[0].Width = 100; dgvOverAllReport.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvOverAllReport.Columns[1].Width = 300;bool itemsBand = true; foreach (System.Data.DataRow dr in t.Rows){ System.Data.DataRow row = htable.NewRow(); row[0] = dr[0]; row[1] = dr[1]; htable.Rows.Add(row); if (itemsBand) { Coloritemsdatagrid(2); itemsBand = false; } else { Colorheaderdatagrid(2); itemsBand = true; }}}}catch (Exception ex) {ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetTillOpen Overall Report");}}
    }
}
