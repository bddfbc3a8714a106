using System;
using System.Data;
using System.Windows.Forms;
using talleNia.Windows;

namespace talleNia.Controls.Inventory {
    /// <summary>
    /// Row lookups the inventory screens share on their grids, which are bound to AdminData tables.
    /// </summary>
    internal static class inventoryGrid {
        /// <summary>
        /// The data row under the grid's current row; null when there is none, or while the grid
        /// moves off a row being deleted.
        /// </summary>
        public static DataRow Current(DataGridView grid) {
            DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
            return view == null || view.Row.RowState == DataRowState.Deleted || view.Row.RowState == DataRowState.Detached ? null : view.Row;
        }

        /// <summary>Makes the row's cell in the given column current and opens it for typing.</summary>
        public static void Edit(DataGridView grid, DataRow row, string column) {
            foreach (DataGridViewRow r in grid.Rows) {
                if (((DataRowView)r.DataBoundItem).Row == row) {
                    grid.CurrentCell = r.Cells[column];
                    grid.BeginEdit(true);
                    return;
                }
            }
        }

        /// <summary>
        /// Asks for a column and a value and moves to the row holding that value. The table's
        /// default view, which the grid shows, is sorted on the column, because DataView.Find
        /// looks in the sort column.
        /// </summary>
        public static void Search(DataGridView grid, DataTable table, string title) {
            seacrhDataSetWindow searchWindow = new seacrhDataSetWindow(table, title);
            if (searchWindow.ShowDialog() == DialogResult.OK) {
                table.DefaultView.Sort = searchWindow.columnName;
                int row = table.DefaultView.Find(searchWindow.columnSearch);
                if (row < 0) {
                    MessageBox.Show("'" + searchWindow.columnSearch + "' was not found in data column '" + searchWindow.columnName + "'",
                        "Not found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    grid.CurrentCell = grid.Rows[row].Cells[0];
                }
            }
        }
    }
}
