using System;
using System.Data;
using System.Windows.Forms;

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
        /// Moves to the next row after the current one (wrapping round) with a visible cell that
        /// shows the text, ignoring case; false when no row does.
        /// </summary>
        public static bool Find(DataGridView grid, string text) {
            int start = grid.CurrentRow == null ? -1 : grid.CurrentRow.Index;
            for (int i = 1; i <= grid.Rows.Count; i++) {
                foreach (DataGridViewCell cell in grid.Rows[(start + i) % grid.Rows.Count].Cells) {
                    if (cell.Visible && Convert.ToString(cell.FormattedValue).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) {
                        grid.CurrentCell = cell;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
