/*
 * A dialog that lists every column of the given DataTable in a drop-down, with the first one
 * preselected, next to a text box for the value. On Find, btnOK_Click looks up the chosen column
 * and converts the trimmed text to that column's type. Only then does it set columnName and close
 * with OK. Cancel closes without setting either field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace talleNia.Windows
{
    /// <summary>
    /// Asks for a column of the table and a value to find in it. After DialogResult.OK, columnName
    /// is the column and columnSearch the value converted to the column's type, as DataView.Find
    /// compares it with the sort column.
    /// </summary>
    public class seacrhDataSetWindow : Form
    {
        public string columnName;
        public object columnSearch;
        private DataTable Data;
        private KryptonLabel lblColumn;
        private KryptonLabel lblValue;
        private ComboBox comboColumns;
        private TextBox txtSearch;
        private KryptonButton btnOK;
        private KryptonButton btnCancel;

        public seacrhDataSetWindow(DataTable data, string title)
        {
            InitializeComponent();
            this.Data = data;
            this.Text = title;
            foreach (DataColumn column in data.Columns)
            {
                this.comboColumns.Items.Add(column.ColumnName);
            }
            // A table with no columns leaves nothing selected; Find then finds no column and only
            // puts the focus back on the list.
            if (this.comboColumns.Items.Count > 0) this.comboColumns.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataColumn column = this.Data.Columns[this.comboColumns.Text];
            if (column == null)
            {
                this.comboColumns.Focus();
                return;
            }
            try
            {
                // Guid is parsed on its own because Convert.ChangeType cannot turn a string into a
                // Guid. For an Int32 column, " 42 " becomes 42, while "abc" throws and lands in
                // the catch.
                this.columnSearch = column.DataType == typeof(Guid) ? new Guid(this.txtSearch.Text.Trim())
                    : Convert.ChangeType(this.txtSearch.Text.Trim(), column.DataType);
            }
            catch (Exception)
            {
                // The dialog stays open so the value can be corrected.
                MessageBox.Show("'" + this.txtSearch.Text + "' is not a valid " + column.DataType.Name + " for column '" + column.ColumnName + "'",
                    "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtSearch.Focus();
                return;
            }
            this.columnName = column.ColumnName;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblColumn = new KryptonLabel();
            this.lblValue = new KryptonLabel();
            this.comboColumns = new ComboBox();
            this.txtSearch = new TextBox();
            this.btnOK = new KryptonButton();
            this.btnCancel = new KryptonButton();
            this.SuspendLayout();
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new Point(12, 15);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new Size(90, 20);
            this.lblColumn.Text = "Search in";
            // 
            // comboColumns
            // 
            this.comboColumns.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumns.Location = new Point(108, 12);
            this.comboColumns.Name = "comboColumns";
            this.comboColumns.Size = new Size(244, 21);
            this.comboColumns.TabIndex = 0;
            // 
            // lblValue
            // 
            this.lblValue.Location = new Point(12, 45);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(90, 20);
            this.lblValue.Text = "Find";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(108, 42);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(244, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(182, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Find";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(272, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // seacrhDataSetWindow
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(364, 114);
            this.Controls.Add(this.lblColumn);
            this.Controls.Add(this.comboColumns);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "seacrhDataSetWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
