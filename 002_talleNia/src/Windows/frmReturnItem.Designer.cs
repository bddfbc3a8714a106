namespace talleNia.Windows
{
    partial class frmReturnItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblOrder = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblHint = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gridItems = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblOrder, this.lblHint, this.gridItems, this.btnOK, this.btnCancel });
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // lblOrder
            // 
            this.lblOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOrder.Location = new System.Drawing.Point(12, 10);
            this.lblOrder.Name = "lblOrder";
            // 
            // lblHint
            // 
            this.lblHint.Location = new System.Drawing.Point(12, 35);
            this.lblHint.Name = "lblHint";
            this.lblHint.Text = "Enter the quantity of each item that came back; it goes back into stock.";
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItems.ColumnCount = 4;
            this.gridItems.Columns[0].HeaderText = "Item number";
            this.gridItems.Columns[0].ReadOnly = true;
            this.gridItems.Columns[1].HeaderText = "Item";
            this.gridItems.Columns[1].FillWeight = 250F;
            this.gridItems.Columns[1].ReadOnly = true;
            this.gridItems.Columns[2].HeaderText = "Sold";
            this.gridItems.Columns[2].ReadOnly = true;
            this.gridItems.Columns[3].HeaderText = "Returned";
            this.gridItems.Location = new System.Drawing.Point(12, 58);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersVisible = false;
            this.gridItems.Size = new System.Drawing.Size(496, 180);
            this.gridItems.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(298, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(408, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmReturnItem
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 290);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReturnItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Return item";
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOrder;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblHint;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gridItems;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
    }
}
