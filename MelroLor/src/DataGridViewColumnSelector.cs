using System.Windows.Forms;

namespace MelroLor.Forms
{
    /// <summary>
    /// Lets the user show or hide a grid's columns: a right click on the column headers opens a list of
    /// the columns with a tick on each visible one; ticking or unticking a column shows or hides it.
    /// </summary>
    public class DataGridViewColumnSelector
    {
        private readonly DataGridView _grid;
        private readonly CheckedListBox _columnList = new CheckedListBox { CheckOnClick = true, Height = 200, Width = 200 };
        private readonly ToolStripDropDown _popup = new ToolStripDropDown { Padding = Padding.Empty };

        public DataGridViewColumnSelector(DataGridView grid)
        {
            _grid = grid;
            _popup.Items.Add(new ToolStripControlHost(_columnList) { Padding = Padding.Empty, AutoSize = false, Size = _columnList.Size });
            _columnList.ItemCheck += (sender, e) => _grid.Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            _grid.CellMouseClick += Grid_CellMouseClick;
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex != -1) return;
            _columnList.Items.Clear();
            foreach (DataGridViewColumn column in _grid.Columns)
                _columnList.Items.Add(column.HeaderText, column.Visible);
            _popup.Show(_grid.PointToScreen(new System.Drawing.Point(e.X, e.Y)));
        }
    }
}
