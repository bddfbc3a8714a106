using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;

namespace talleNia.Configs
{
    /// <summary>
    /// The settings dialogs' common frame: one row per setting (its label and an editor named after
    /// the setting) above OK and Cancel. OK stores the rows through save() and closes the dialog;
    /// when save() refuses the values the dialog stays open.
    /// </summary>
    public class settingsForm : Form
    {
        protected ApplicationBase AppBase;
        protected TableLayoutPanel rows;
        private FlowLayoutPanel buttons;
        public KryptonButton btnOK;
        public KryptonButton btnCancel;
        private System.ComponentModel.IContainer components = null;

        public settingsForm()
        {
            InitializeComponent();
        }

        protected settingsForm(ApplicationBase appBase, string title) : this()
        {
            AppBase = appBase;
            Text = title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rows = new System.Windows.Forms.TableLayoutPanel();
            this.buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // rows
            // 
            this.rows.AutoScroll = true;
            this.rows.ColumnCount = 2;
            this.rows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.rows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rows.Name = "rows";
            this.rows.Padding = new System.Windows.Forms.Padding(6);
            this.rows.TabIndex = 0;
            // 
            // buttons
            // 
            this.buttons.Controls.Add(this.btnCancel);
            this.buttons.Controls.Add(this.btnOK);
            this.buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttons.Name = "buttons";
            this.buttons.Size = new System.Drawing.Size(480, 40);
            this.buttons.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Values.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Values.Text = "Cancel";
            // 
            // settingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.rows);
            this.Controls.Add(this.buttons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "settingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>A dialog of rows only is as tall as its rows; one with a grid keeps the size it set.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (rows.Dock == DockStyle.Fill && rows.Controls.Count > 0)
            {
                ClientSize = new Size(Math.Max(ClientSize.Width, rows.PreferredSize.Width), Math.Min(rows.PreferredSize.Height + buttons.Height, 700));
            }
            base.OnLoad(e);
        }

        protected void addRow(string label, Control editor)
        {
            KryptonLabel caption = new KryptonLabel();
            caption.Values.Text = label;
            caption.Anchor = AnchorStyles.Left;
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            rows.Controls.Add(caption, 0, rows.RowCount);
            rows.Controls.Add(editor, 1, rows.RowCount);
            rows.RowCount++;
        }

        /// <summary>The editor keeps the value it was given in its Tag, so a dialog can tell what changed.</summary>
        protected TextBox addText(string name, string label, string value)
        {
            TextBox editor = new TextBox();
            editor.Name = name;
            editor.Text = value;
            editor.Tag = value;
            addRow(label, editor);
            return editor;
        }

        protected CheckBox addCheck(string name, string label, bool value)
        {
            CheckBox editor = new CheckBox();
            editor.Name = name;
            editor.Checked = value;
            addRow(label, editor);
            return editor;
        }

        /// <summary>A value that is not among the items selects nothing.</summary>
        protected ComboBox addChoice(string name, string label, object[] items, string value)
        {
            ComboBox editor = new ComboBox();
            editor.Name = name;
            editor.DropDownStyle = ComboBoxStyle.DropDownList;
            editor.Items.AddRange(items);
            foreach (object item in items)
            {
                if (item.ToString() == value) editor.SelectedItem = item;
            }
            editor.Tag = value;
            addRow(label, editor);
            return editor;
        }

        /// <summary>
        /// Shows the table's rows in the grid, a column for each of its columns, each grid row keeping
        /// its table row in its Tag. The grid keeps rows of its own: Mono's grid bound to a table adds a
        /// row typed into its new row twice, or throws, and loses what is typed.
        /// </summary>
        protected void showRows(DataGridView grid, DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                DataGridViewColumn shown = column.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shown.Name = shown.HeaderText = column.ColumnName;
                shown.ValueType = column.DataType;
                grid.Columns.Add(shown);
            }
            foreach (DataRow row in table.Select())
            {
                grid.Rows[grid.Rows.Add(row.ItemArray)].Tag = row;
            }
        }

        /// <summary>
        /// Ends the grid's edit and stores its rows in the table: changed values in their rows, rows
        /// typed into the new row as new rows (those left without a value in the column a row must have
        /// are dropped) and the rows deleted from the grid deleted. A value that its column can't hold,
        /// or a key already listed, is refused with a message and its cell made current; false then
        /// keeps the dialog open.
        /// </summary>
        protected bool commitGrid(DataGridView grid, DataTable table, string column)
        {
            grid.EndEdit();
            // The rows deleted from the grid leave the table first, so that their keys can be typed again.
            List<DataRow> kept = new List<DataRow>();
            foreach (DataGridViewRow shown in grid.Rows)
            {
                kept.Add(shown.Tag as DataRow);
            }
            foreach (DataRow row in table.Select())
            {
                if (!kept.Contains(row)) row.Delete();
            }
            foreach (DataGridViewRow shown in grid.Rows)
            {
                DataRow row = shown.Tag as DataRow;
                if ((row == null || row.RowState == DataRowState.Detached) && (shown.IsNewRow || Convert.ToString(shown.Cells[column].Value) == "")) continue;
                if (row == null) row = table.NewRow();
                DataGridViewCell cell = null;
                try
                {
                    foreach (DataGridViewCell current in shown.Cells)
                    {
                        cell = current;
                        if (cell.Value != null && !cell.Value.Equals(row[cell.ColumnIndex])) row[cell.ColumnIndex] = cell.Value;
                    }
                    cell = shown.Cells[table.PrimaryKey[0].ColumnName];
                    if (row.RowState == DataRowState.Detached) table.Rows.Add(row);
                }
                catch (Exception e) when (e is ArgumentException || e is ConstraintException)
                {
                    MessageBox.Show(cell.Value + (e is ConstraintException ? " is already listed." : " is not a valid " + cell.OwningColumn.HeaderText + "."), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    grid.CurrentCell = cell;
                    return false;
                }
                shown.Tag = row;
            }
            return true;
        }

        /// <summary>Stores the dialog's values; false keeps the dialog open.</summary>
        protected virtual bool save()
        {
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
