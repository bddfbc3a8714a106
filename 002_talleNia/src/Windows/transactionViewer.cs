/*
 * Splits a stored record with codeHelper.getParametersFromLine and shows each key and value as one
 * row of a two-column grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using talleNia.Utils;

namespace talleNia.Windows
{
    /// <summary>
    /// Shows a stored payment record ("key=value&amp;key=value...") as a list of keys and values.
    /// </summary>
    public class transactionViewer : Form
    {
        private ListView listValues;

        public transactionViewer(string transactionData)
        {
            InitializeComponent();
            // Rows appear in the order the parser returns the pairs.
            foreach (KeyValue pair in new codeHelper().getParametersFromLine(transactionData))
            {
                this.listValues.Items.Add(new ListViewItem(new string[] { pair.key, pair.val }));
            }
        }

        private void InitializeComponent()
        {
            this.listValues = new ListView();
            this.SuspendLayout();
            // 
            // listValues
            // 
            this.listValues.Columns.Add("Key", 180);
            this.listValues.Columns.Add("Value", 300);
            this.listValues.Dock = DockStyle.Fill;
            this.listValues.FullRowSelect = true;
            this.listValues.GridLines = true;
            this.listValues.Name = "listValues";
            this.listValues.View = View.Details;
            // 
            // transactionViewer
            // 
            this.ClientSize = new Size(500, 400);
            this.Controls.Add(this.listValues);
            this.Name = "transactionViewer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transaction details";
            this.ResumeLayout(false);
        }
    }
}
