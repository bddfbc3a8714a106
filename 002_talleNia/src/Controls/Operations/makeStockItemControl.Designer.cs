namespace talleNia.Controls.Operations {
    partial class makeStockItemControl {
        #region Component Designer generated code

        private void InitializeComponent() {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblItem = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboItem = new System.Windows.Forms.ComboBox();
            this.lblLocation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboLocation = new System.Windows.Forms.ComboBox();
            this.lblQuantity = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblStock = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this._dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colItemTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.innerPanel.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this._dataGrid);
            this.innerPanel.Controls.Add(this.panelTop);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblItem);
            this.panelTop.Controls.Add(this.comboItem);
            this.panelTop.Controls.Add(this.lblLocation);
            this.panelTop.Controls.Add(this.comboLocation);
            this.panelTop.Controls.Add(this.lblQuantity);
            this.panelTop.Controls.Add(this.numQuantity);
            this.panelTop.Controls.Add(this.lblStock);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(580, 130);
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
            this.comboItem.SelectedIndexChanged += new System.EventHandler(this.comboItem_SelectedIndexChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(12, 45);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Values.Text = "Location";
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
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(12, 75);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Values.Text = "Quantity to make";
            // 
            // numQuantity
            // 
            this.numQuantity.Location = new System.Drawing.Point(130, 72);
            this.numQuantity.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numQuantity.Name = "numQuantity";
            this.numQuantity.Size = new System.Drawing.Size(100, 20);
            this.numQuantity.TabIndex = 2;
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(12, 105);
            this.lblStock.Name = "lblStock";
            // 
            // _dataGrid
            // 
            this._dataGrid.AllowUserToAddRows = false;
            this._dataGrid.AllowUserToDeleteRows = false;
            this._dataGrid.AutoGenerateColumns = false;
            this._dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemTitle,
            this.colItemNumber,
            this.colQuantity});
            this._dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGrid.Name = "_dataGrid";
            this._dataGrid.ReadOnly = true;
            this._dataGrid.RowHeadersVisible = false;
            this._dataGrid.TabIndex = 3;
            // 
            // colItemTitle
            // 
            this.colItemTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemTitle.DataPropertyName = "ItemTitle";
            this.colItemTitle.HeaderText = "Component";
            this.colItemTitle.Name = "colItemTitle";
            // 
            // colItemNumber
            // 
            this.colItemNumber.DataPropertyName = "ItemNumber";
            this.colItemNumber.HeaderText = "Item #";
            this.colItemNumber.Name = "colItemNumber";
            // 
            // colQuantity
            // 
            this.colQuantity.DataPropertyName = "nQuantity";
            this.colQuantity.HeaderText = "Per item";
            this.colQuantity.Name = "colQuantity";
            // 
            // makeStockItemControl
            // 
            this.Name = "makeStockItemControl";
            this.innerPanel.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblItem;
        private System.Windows.Forms.ComboBox comboItem;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLocation;
        private System.Windows.Forms.ComboBox comboLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblQuantity;
        private System.Windows.Forms.NumericUpDown numQuantity;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblStock;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
    }
}
