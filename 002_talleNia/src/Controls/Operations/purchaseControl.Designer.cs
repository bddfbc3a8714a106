namespace talleNia.Controls.Operations {
    partial class purchaseControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(purchaseControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this._dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.dateOfPurchaseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quotedDeliveryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Supplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pkPurchaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fkSupplierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fkLocationIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateOfDeliveryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.externalInvoiceNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postagePaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveredDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDelivered = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.purchaseUnDeliveredBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.adminData = new talleNia.Data.AdminData();
            this.purchaseUnDeliveredTableAdapter = new talleNia.Data.AdminDataTableAdapters.PurchaseUnDeliveredTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUnDeliveredBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminData)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this._dataGrid);
            this.innerPanel.Size = new System.Drawing.Size(907, 676);
            // 
            // controlTitle
            // 
            this.controlTitle.Size = new System.Drawing.Size(907, 20);
            this.controlTitle.Values.Description = "";
            this.controlTitle.Values.Heading = "";
            this.controlTitle.Values.Image = ((System.Drawing.Image)(resources.GetObject("controlTitle.Values.Image")));
            // 
            // _dataGrid
            // 
            this._dataGrid.AllowUserToAddRows = false;
            this._dataGrid.AllowUserToDeleteRows = false;
            this._dataGrid.AutoGenerateColumns = false;
            this._dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateOfPurchaseDataGridViewTextBoxColumn,
            this.quotedDeliveryDateDataGridViewTextBoxColumn,
            this.Supplier,
            this.colLocation,
            this.pkPurchaseID,
            this.fkSupplierIdDataGridViewTextBoxColumn,
            this.fkLocationIdDataGridViewTextBoxColumn,
            this.dateOfDeliveryDataGridViewTextBoxColumn,
            this.externalInvoiceNumberDataGridViewTextBoxColumn,
            this.postagePaidDataGridViewTextBoxColumn,
            this.totalCostDataGridViewTextBoxColumn,
            this.deliveredDataGridViewCheckBoxColumn,
            this.colDelivered});
            this._dataGrid.DataSource = this.purchaseUnDeliveredBindingSource;
            this._dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGrid.Location = new System.Drawing.Point(0, 0);
            this._dataGrid.MultiSelect = false;
            this._dataGrid.Name = "_dataGrid";
            this._dataGrid.ReadOnly = true;
            this._dataGrid.RowHeadersVisible = false;
            this._dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataGrid.ShowCellErrors = false;
            this._dataGrid.Size = new System.Drawing.Size(907, 676);
            this._dataGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._dataGrid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this._dataGrid.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._dataGrid.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._dataGrid.StateCommon.HeaderColumn.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this._dataGrid.StateCommon.HeaderColumn.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this._dataGrid.StateCommon.HeaderColumn.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this._dataGrid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this._dataGrid.StateCommon.HeaderRow.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._dataGrid.StateCommon.HeaderRow.Back.Color2 = System.Drawing.Color.Silver;
            this._dataGrid.TabIndex = 2;
            this._dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this._dataGrid_RowsAdded);
            this._dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._dataGrid_CellContentClick);
            // 
            // dateOfPurchaseDataGridViewTextBoxColumn
            // 
            this.dateOfPurchaseDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dateOfPurchaseDataGridViewTextBoxColumn.DataPropertyName = "DateOfPurchase";
            this.dateOfPurchaseDataGridViewTextBoxColumn.FillWeight = 40F;
            this.dateOfPurchaseDataGridViewTextBoxColumn.HeaderText = "Purchase Date";
            this.dateOfPurchaseDataGridViewTextBoxColumn.Name = "dateOfPurchaseDataGridViewTextBoxColumn";
            this.dateOfPurchaseDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quotedDeliveryDateDataGridViewTextBoxColumn
            // 
            this.quotedDeliveryDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.quotedDeliveryDateDataGridViewTextBoxColumn.DataPropertyName = "QuotedDeliveryDate";
            this.quotedDeliveryDateDataGridViewTextBoxColumn.FillWeight = 40F;
            this.quotedDeliveryDateDataGridViewTextBoxColumn.HeaderText = "Expected";
            this.quotedDeliveryDateDataGridViewTextBoxColumn.Name = "quotedDeliveryDateDataGridViewTextBoxColumn";
            this.quotedDeliveryDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Supplier
            // 
            this.Supplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Supplier.FillWeight = 60F;
            this.Supplier.HeaderText = "Supplier";
            this.Supplier.Name = "Supplier";
            this.Supplier.ReadOnly = true;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            this.colLocation.Visible = false;
            // 
            // pkPurchaseID
            // 
            this.pkPurchaseID.DataPropertyName = "pkPurchaseID";
            this.pkPurchaseID.HeaderText = "pkPurchaseID";
            this.pkPurchaseID.Name = "pkPurchaseID";
            this.pkPurchaseID.ReadOnly = true;
            this.pkPurchaseID.Visible = false;
            // 
            // fkSupplierIdDataGridViewTextBoxColumn
            // 
            this.fkSupplierIdDataGridViewTextBoxColumn.DataPropertyName = "fkSupplierId";
            this.fkSupplierIdDataGridViewTextBoxColumn.HeaderText = "fkSupplierId";
            this.fkSupplierIdDataGridViewTextBoxColumn.Name = "fkSupplierIdDataGridViewTextBoxColumn";
            this.fkSupplierIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.fkSupplierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // fkLocationIdDataGridViewTextBoxColumn
            // 
            this.fkLocationIdDataGridViewTextBoxColumn.DataPropertyName = "fkLocationId";
            this.fkLocationIdDataGridViewTextBoxColumn.HeaderText = "fkLocationId";
            this.fkLocationIdDataGridViewTextBoxColumn.Name = "fkLocationIdDataGridViewTextBoxColumn";
            this.fkLocationIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.fkLocationIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // dateOfDeliveryDataGridViewTextBoxColumn
            // 
            this.dateOfDeliveryDataGridViewTextBoxColumn.DataPropertyName = "DateOfDelivery";
            this.dateOfDeliveryDataGridViewTextBoxColumn.HeaderText = "DateOfDelivery";
            this.dateOfDeliveryDataGridViewTextBoxColumn.Name = "dateOfDeliveryDataGridViewTextBoxColumn";
            this.dateOfDeliveryDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateOfDeliveryDataGridViewTextBoxColumn.Visible = false;
            // 
            // externalInvoiceNumberDataGridViewTextBoxColumn
            // 
            this.externalInvoiceNumberDataGridViewTextBoxColumn.DataPropertyName = "ExternalInvoiceNumber";
            this.externalInvoiceNumberDataGridViewTextBoxColumn.HeaderText = "Invoice #";
            this.externalInvoiceNumberDataGridViewTextBoxColumn.Name = "externalInvoiceNumberDataGridViewTextBoxColumn";
            this.externalInvoiceNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // postagePaidDataGridViewTextBoxColumn
            // 
            this.postagePaidDataGridViewTextBoxColumn.DataPropertyName = "PostagePaid";
            this.postagePaidDataGridViewTextBoxColumn.HeaderText = "PostagePaid";
            this.postagePaidDataGridViewTextBoxColumn.Name = "postagePaidDataGridViewTextBoxColumn";
            this.postagePaidDataGridViewTextBoxColumn.ReadOnly = true;
            this.postagePaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // totalCostDataGridViewTextBoxColumn
            // 
            this.totalCostDataGridViewTextBoxColumn.DataPropertyName = "TotalCost";
            this.totalCostDataGridViewTextBoxColumn.HeaderText = "TotalCost";
            this.totalCostDataGridViewTextBoxColumn.Name = "totalCostDataGridViewTextBoxColumn";
            this.totalCostDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // deliveredDataGridViewCheckBoxColumn
            // 
            this.deliveredDataGridViewCheckBoxColumn.DataPropertyName = "Delivered";
            this.deliveredDataGridViewCheckBoxColumn.HeaderText = "Delivered";
            this.deliveredDataGridViewCheckBoxColumn.Name = "deliveredDataGridViewCheckBoxColumn";
            this.deliveredDataGridViewCheckBoxColumn.ReadOnly = true;
            this.deliveredDataGridViewCheckBoxColumn.Visible = false;
            // 
            // colDelivered
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDelivered.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDelivered.HeaderText = "Delivered";
            this.colDelivered.Name = "colDelivered";
            this.colDelivered.ReadOnly = true;
            this.colDelivered.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDelivered.Text = "V";
            this.colDelivered.Width = 60;
            // 
            // purchaseUnDeliveredBindingSource
            // 
            this.purchaseUnDeliveredBindingSource.DataMember = "PurchaseUnDelivered";
            this.purchaseUnDeliveredBindingSource.DataSource = this.adminData;
            // 
            // adminData
            // 
            this.adminData.DataSetName = "AdminData";
            this.adminData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // purchaseUnDeliveredTableAdapter
            // 
            this.purchaseUnDeliveredTableAdapter.ClearBeforeFill = true;
            // 
            // purchaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "purchaseControl";
            this.Size = new System.Drawing.Size(907, 711);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUnDeliveredBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataGrid;
        private System.Windows.Forms.BindingSource purchaseUnDeliveredBindingSource;
        private talleNia.Data.AdminData adminData;
        private talleNia.Data.AdminDataTableAdapters.PurchaseUnDeliveredTableAdapter purchaseUnDeliveredTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateOfPurchaseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quotedDeliveryDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn pkPurchaseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn fkSupplierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fkLocationIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateOfDeliveryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn externalInvoiceNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn postagePaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalCostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn deliveredDataGridViewCheckBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn colDelivered;
    }
}
