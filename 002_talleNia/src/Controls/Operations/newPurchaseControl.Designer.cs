namespace talleNia.Controls.Operations {
    partial class newPurchaseControl {
        #region Component Designer generated code

        private void InitializeComponent() {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblSupplier = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboSupplier = new System.Windows.Forms.ComboBox();
            this.lblLocation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboLocation = new System.Windows.Forms.ComboBox();
            this.lblPurchase = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpPurchase = new System.Windows.Forms.DateTimePicker();
            this.lblDelivery = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpDelivery = new System.Windows.Forms.DateTimePicker();
            this.lblInvoice = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtInvoice = new System.Windows.Forms.TextBox();
            this.lblPostage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numPostage = new System.Windows.Forms.NumericUpDown();
            this.lblTotal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this._dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colItemTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.innerPanel.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPostage)).BeginInit();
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
            this.panelTop.Controls.Add(this.lblSupplier);
            this.panelTop.Controls.Add(this.comboSupplier);
            this.panelTop.Controls.Add(this.lblLocation);
            this.panelTop.Controls.Add(this.comboLocation);
            this.panelTop.Controls.Add(this.lblPurchase);
            this.panelTop.Controls.Add(this.dtpPurchase);
            this.panelTop.Controls.Add(this.lblDelivery);
            this.panelTop.Controls.Add(this.dtpDelivery);
            this.panelTop.Controls.Add(this.lblInvoice);
            this.panelTop.Controls.Add(this.txtInvoice);
            this.panelTop.Controls.Add(this.lblPostage);
            this.panelTop.Controls.Add(this.numPostage);
            this.panelTop.Controls.Add(this.lblTotal);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(580, 130);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(12, 15);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Values.Text = "Supplier";
            // 
            // comboSupplier
            // 
            this.comboSupplier.DisplayMember = "SupplierName";
            this.comboSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSupplier.Location = new System.Drawing.Point(130, 12);
            this.comboSupplier.Name = "comboSupplier";
            this.comboSupplier.Size = new System.Drawing.Size(250, 21);
            this.comboSupplier.TabIndex = 0;
            this.comboSupplier.ValueMember = "pkSupplierId";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(400, 15);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Values.Text = "Deliver to";
            // 
            // comboLocation
            // 
            this.comboLocation.DisplayMember = "Location";
            this.comboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLocation.Location = new System.Drawing.Point(510, 12);
            this.comboLocation.Name = "comboLocation";
            this.comboLocation.Size = new System.Drawing.Size(250, 21);
            this.comboLocation.TabIndex = 1;
            this.comboLocation.ValueMember = "pkStockLocationId";
            // 
            // lblPurchase
            // 
            this.lblPurchase.Location = new System.Drawing.Point(12, 45);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Values.Text = "Purchase date";
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPurchase.Location = new System.Drawing.Point(130, 42);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 2;
            // 
            // lblDelivery
            // 
            this.lblDelivery.Location = new System.Drawing.Point(400, 45);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Values.Text = "Expected delivery";
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDelivery.Location = new System.Drawing.Point(510, 42);
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 3;
            // 
            // lblInvoice
            // 
            this.lblInvoice.Location = new System.Drawing.Point(12, 75);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Values.Text = "Invoice number";
            // 
            // txtInvoice
            // 
            this.txtInvoice.Location = new System.Drawing.Point(130, 72);
            this.txtInvoice.MaxLength = 64;
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Size = new System.Drawing.Size(250, 20);
            this.txtInvoice.TabIndex = 4;
            // 
            // lblPostage
            // 
            this.lblPostage.Location = new System.Drawing.Point(400, 75);
            this.lblPostage.Name = "lblPostage";
            this.lblPostage.Values.Text = "Postage paid";
            // 
            // numPostage
            // 
            this.numPostage.DecimalPlaces = 2;
            this.numPostage.Location = new System.Drawing.Point(510, 72);
            this.numPostage.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numPostage.Name = "numPostage";
            this.numPostage.Size = new System.Drawing.Size(120, 20);
            this.numPostage.TabIndex = 5;
            this.numPostage.ValueChanged += new System.EventHandler(this.showTotal);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(12, 105);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Values.Text = "";
            // 
            // _dataGrid
            // 
            this._dataGrid.AllowUserToAddRows = false;
            this._dataGrid.AllowUserToDeleteRows = false;
            this._dataGrid.AutoGenerateColumns = false;
            this._dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemTitle,
            this.colQuantity,
            this.colCost});
            this._dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGrid.MultiSelect = false;
            this._dataGrid.Name = "_dataGrid";
            this._dataGrid.RowHeadersVisible = false;
            this._dataGrid.TabIndex = 6;
            this._dataGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this._dataGrid_DataError);
            // 
            // colItemTitle
            // 
            this.colItemTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemTitle.DataPropertyName = "ItemTitle";
            this.colItemTitle.HeaderText = "Item";
            this.colItemTitle.Name = "colItemTitle";
            this.colItemTitle.ReadOnly = true;
            // 
            // colQuantity
            // 
            this.colQuantity.DataPropertyName = "Quantity";
            this.colQuantity.HeaderText = "Quantity";
            this.colQuantity.Name = "colQuantity";
            // 
            // colCost
            // 
            this.colCost.DataPropertyName = "Cost";
            this.colCost.HeaderText = "Total cost";
            this.colCost.Name = "colCost";
            // 
            // newPurchaseControl
            // 
            this.Name = "newPurchaseControl";
            this.innerPanel.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPostage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSupplier;
        private System.Windows.Forms.ComboBox comboSupplier;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLocation;
        private System.Windows.Forms.ComboBox comboLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPurchase;
        private System.Windows.Forms.DateTimePicker dtpPurchase;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDelivery;
        private System.Windows.Forms.DateTimePicker dtpDelivery;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblInvoice;
        private System.Windows.Forms.TextBox txtInvoice;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPostage;
        private System.Windows.Forms.NumericUpDown numPostage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCost;
    }
}
