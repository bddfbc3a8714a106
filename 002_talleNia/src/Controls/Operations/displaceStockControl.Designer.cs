namespace talleNia.Controls.Operations {
    partial class displaceStockControl {
        #region Component Designer generated code

        private void InitializeComponent() {
            this.lblItem = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboItem = new System.Windows.Forms.ComboBox();
            this.lblLocation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboLocation = new System.Windows.Forms.ComboBox();
            this.lblTo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboTo = new System.Windows.Forms.ComboBox();
            this.lblQuantity = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblStock = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this.lblItem);
            this.innerPanel.Controls.Add(this.comboItem);
            this.innerPanel.Controls.Add(this.lblLocation);
            this.innerPanel.Controls.Add(this.comboLocation);
            this.innerPanel.Controls.Add(this.lblTo);
            this.innerPanel.Controls.Add(this.comboTo);
            this.innerPanel.Controls.Add(this.lblQuantity);
            this.innerPanel.Controls.Add(this.numQuantity);
            this.innerPanel.Controls.Add(this.lblStock);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 15);
            this.lblItem.Name = "lblItem";
            this.lblItem.Values.Text = "Stock item";
            // 
            // comboItem
            // 
            this.comboItem.DisplayMember = "ItemTitle";
            this.comboItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboItem.Location = new System.Drawing.Point(130, 12);
            this.comboItem.Name = "comboItem";
            this.comboItem.Size = new System.Drawing.Size(300, 21);
            this.comboItem.TabIndex = 0;
            this.comboItem.ValueMember = "pkStockItemID";
            this.comboItem.SelectedIndexChanged += new System.EventHandler(this.showStock);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(12, 45);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Values.Text = "From location";
            // 
            // comboLocation
            // 
            this.comboLocation.DisplayMember = "Location";
            this.comboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLocation.Location = new System.Drawing.Point(130, 42);
            this.comboLocation.Name = "comboLocation";
            this.comboLocation.Size = new System.Drawing.Size(300, 21);
            this.comboLocation.TabIndex = 1;
            this.comboLocation.ValueMember = "pkStockLocationId";
            this.comboLocation.SelectedIndexChanged += new System.EventHandler(this.showStock);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(12, 75);
            this.lblTo.Name = "lblTo";
            this.lblTo.Values.Text = "To location";
            // 
            // comboTo
            // 
            this.comboTo.DisplayMember = "Location";
            this.comboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTo.Location = new System.Drawing.Point(130, 72);
            this.comboTo.Name = "comboTo";
            this.comboTo.Size = new System.Drawing.Size(300, 21);
            this.comboTo.TabIndex = 2;
            this.comboTo.ValueMember = "pkStockLocationId";
            this.comboTo.SelectedIndexChanged += new System.EventHandler(this.showStock);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(12, 105);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Values.Text = "Quantity to move";
            // 
            // numQuantity
            // 
            this.numQuantity.Location = new System.Drawing.Point(130, 102);
            this.numQuantity.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numQuantity.Name = "numQuantity";
            this.numQuantity.Size = new System.Drawing.Size(100, 20);
            this.numQuantity.TabIndex = 3;
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(12, 135);
            this.lblStock.Name = "lblStock";
            // 
            // displaceStockControl
            // 
            this.Name = "displaceStockControl";
            this.innerPanel.ResumeLayout(false);
            this.innerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblItem;
        private System.Windows.Forms.ComboBox comboItem;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLocation;
        private System.Windows.Forms.ComboBox comboLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTo;
        private System.Windows.Forms.ComboBox comboTo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblQuantity;
        private System.Windows.Forms.NumericUpDown numQuantity;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblStock;
    }
}
