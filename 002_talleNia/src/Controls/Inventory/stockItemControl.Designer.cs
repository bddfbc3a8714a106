namespace talleNia.Controls.Inventory {
    partial class stockItemControl {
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
            this._dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colItemTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.split = new System.Windows.Forms.SplitContainer();
            this.linkSplit = new System.Windows.Forms.SplitContainer();
            this.categoryBar = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblCategory = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboCategory = new System.Windows.Forms.ComboBox();
            this.gridLocations = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colLinkLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationBar = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.comboLocation = new System.Windows.Forms.ComboBox();
            this.btnAddLocation = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemoveLocation = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.gridSuppliers = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colLinkSupplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supplierBar = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.comboSupplier = new System.Windows.Forms.ComboBox();
            this.btnAddSupplier = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemoveSupplier = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.linkSplit.Panel1.SuspendLayout();
            this.linkSplit.Panel2.SuspendLayout();
            this.linkSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuppliers)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this.split);
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Name = "split";
            this.split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.split.Panel1.Controls.Add(this._dataGrid);
            this.split.Panel2.Controls.Add(this.linkSplit);
            this.split.Panel2.Controls.Add(this.categoryBar);
            this.split.Size = new System.Drawing.Size(580, 470);
            this.split.SplitterDistance = 280;
            this.split.TabIndex = 1;
            // 
            // _dataGrid
            // 
            this._dataGrid.AllowUserToAddRows = false;
            this._dataGrid.AllowUserToDeleteRows = false;
            this._dataGrid.AutoGenerateColumns = false;
            this._dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemTitle,
            this.colItemNumber,
            this.colWeight});
            this._dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGrid.MultiSelect = false;
            this._dataGrid.Name = "_dataGrid";
            this._dataGrid.RowHeadersVisible = false;
            this._dataGrid.TabIndex = 0;
            this._dataGrid.SelectionChanged += new System.EventHandler(this._dataGrid_SelectionChanged);
            // 
            // colItemTitle
            // 
            this.colItemTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemTitle.DataPropertyName = "ItemTitle";
            this.colItemTitle.HeaderText = "Title";
            this.colItemTitle.Name = "colItemTitle";
            // 
            // colItemNumber
            // 
            this.colItemNumber.DataPropertyName = "ItemNumber";
            this.colItemNumber.HeaderText = "Item number";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.Width = 120;
            // 
            // colWeight
            // 
            this.colWeight.DataPropertyName = "Weight";
            this.colWeight.HeaderText = "Weight (g)";
            this.colWeight.Name = "colWeight";
            this.colWeight.Width = 80;
            // 
            // categoryBar
            // 
            this.categoryBar.Controls.Add(this.lblCategory);
            this.categoryBar.Controls.Add(this.comboCategory);
            this.categoryBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryBar.Name = "categoryBar";
            this.categoryBar.Size = new System.Drawing.Size(580, 30);
            this.categoryBar.TabIndex = 0;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(6, 7);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Values.Text = "Category";
            // 
            // comboCategory
            // 
            this.comboCategory.DisplayMember = "CategoryName";
            this.comboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCategory.Location = new System.Drawing.Point(80, 4);
            this.comboCategory.Name = "comboCategory";
            this.comboCategory.Size = new System.Drawing.Size(200, 21);
            this.comboCategory.TabIndex = 0;
            this.comboCategory.ValueMember = "CategoryId";
            // 
            // linkSplit
            // 
            this.linkSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkSplit.Name = "linkSplit";
            this.linkSplit.Panel1.Controls.Add(this.gridLocations);
            this.linkSplit.Panel1.Controls.Add(this.locationBar);
            this.linkSplit.Panel2.Controls.Add(this.gridSuppliers);
            this.linkSplit.Panel2.Controls.Add(this.supplierBar);
            this.linkSplit.Size = new System.Drawing.Size(580, 186);
            this.linkSplit.SplitterDistance = 290;
            this.linkSplit.TabIndex = 1;
            // 
            // gridLocations
            // 
            this.gridLocations.AllowUserToAddRows = false;
            this.gridLocations.AllowUserToDeleteRows = false;
            this.gridLocations.AutoGenerateColumns = false;
            this.gridLocations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLinkLocation});
            this.gridLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocations.MultiSelect = false;
            this.gridLocations.Name = "gridLocations";
            this.gridLocations.ReadOnly = true;
            this.gridLocations.RowHeadersVisible = false;
            this.gridLocations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLocations.TabIndex = 0;
            // 
            // colLinkLocation
            // 
            this.colLinkLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLinkLocation.DataPropertyName = "Location";
            this.colLinkLocation.HeaderText = "Stocked at";
            this.colLinkLocation.Name = "colLinkLocation";
            // 
            // locationBar
            // 
            this.locationBar.Controls.Add(this.comboLocation);
            this.locationBar.Controls.Add(this.btnAddLocation);
            this.locationBar.Controls.Add(this.btnRemoveLocation);
            this.locationBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.locationBar.Name = "locationBar";
            this.locationBar.Size = new System.Drawing.Size(290, 30);
            this.locationBar.TabIndex = 1;
            // 
            // comboLocation
            // 
            this.comboLocation.DisplayMember = "Location";
            this.comboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLocation.Location = new System.Drawing.Point(4, 4);
            this.comboLocation.Name = "comboLocation";
            this.comboLocation.Size = new System.Drawing.Size(140, 21);
            this.comboLocation.TabIndex = 0;
            this.comboLocation.ValueMember = "pkStockLocationId";
            // 
            // btnAddLocation
            // 
            this.btnAddLocation.Location = new System.Drawing.Point(150, 3);
            this.btnAddLocation.Name = "btnAddLocation";
            this.btnAddLocation.Size = new System.Drawing.Size(60, 24);
            this.btnAddLocation.TabIndex = 1;
            this.btnAddLocation.Values.Text = "Add";
            this.btnAddLocation.Click += new System.EventHandler(this.btnAddLocation_Click);
            // 
            // btnRemoveLocation
            // 
            this.btnRemoveLocation.Location = new System.Drawing.Point(214, 3);
            this.btnRemoveLocation.Name = "btnRemoveLocation";
            this.btnRemoveLocation.Size = new System.Drawing.Size(70, 24);
            this.btnRemoveLocation.TabIndex = 2;
            this.btnRemoveLocation.Values.Text = "Remove";
            this.btnRemoveLocation.Click += new System.EventHandler(this.btnRemoveLocation_Click);
            // 
            // gridSuppliers
            // 
            this.gridSuppliers.AllowUserToAddRows = false;
            this.gridSuppliers.AllowUserToDeleteRows = false;
            this.gridSuppliers.AutoGenerateColumns = false;
            this.gridSuppliers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLinkSupplier});
            this.gridSuppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSuppliers.MultiSelect = false;
            this.gridSuppliers.Name = "gridSuppliers";
            this.gridSuppliers.ReadOnly = true;
            this.gridSuppliers.RowHeadersVisible = false;
            this.gridSuppliers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSuppliers.TabIndex = 0;
            // 
            // colLinkSupplier
            // 
            this.colLinkSupplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLinkSupplier.DataPropertyName = "SupplierName";
            this.colLinkSupplier.HeaderText = "Supplied by";
            this.colLinkSupplier.Name = "colLinkSupplier";
            // 
            // supplierBar
            // 
            this.supplierBar.Controls.Add(this.comboSupplier);
            this.supplierBar.Controls.Add(this.btnAddSupplier);
            this.supplierBar.Controls.Add(this.btnRemoveSupplier);
            this.supplierBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.supplierBar.Name = "supplierBar";
            this.supplierBar.Size = new System.Drawing.Size(286, 30);
            this.supplierBar.TabIndex = 1;
            // 
            // comboSupplier
            // 
            this.comboSupplier.DisplayMember = "SupplierName";
            this.comboSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSupplier.Location = new System.Drawing.Point(4, 4);
            this.comboSupplier.Name = "comboSupplier";
            this.comboSupplier.Size = new System.Drawing.Size(140, 21);
            this.comboSupplier.TabIndex = 0;
            this.comboSupplier.ValueMember = "pkSupplierId";
            // 
            // btnAddSupplier
            // 
            this.btnAddSupplier.Location = new System.Drawing.Point(150, 3);
            this.btnAddSupplier.Name = "btnAddSupplier";
            this.btnAddSupplier.Size = new System.Drawing.Size(60, 24);
            this.btnAddSupplier.TabIndex = 1;
            this.btnAddSupplier.Values.Text = "Add";
            this.btnAddSupplier.Click += new System.EventHandler(this.btnAddSupplier_Click);
            // 
            // btnRemoveSupplier
            // 
            this.btnRemoveSupplier.Location = new System.Drawing.Point(214, 3);
            this.btnRemoveSupplier.Name = "btnRemoveSupplier";
            this.btnRemoveSupplier.Size = new System.Drawing.Size(70, 24);
            this.btnRemoveSupplier.TabIndex = 2;
            this.btnRemoveSupplier.Values.Text = "Remove";
            this.btnRemoveSupplier.Click += new System.EventHandler(this.btnRemoveSupplier_Click);
            // 
            // stockItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "stockItemControl";
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).EndInit();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.ResumeLayout(false);
            this.linkSplit.Panel1.ResumeLayout(false);
            this.linkSplit.Panel2.ResumeLayout(false);
            this.linkSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuppliers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeight;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel categoryBar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCategory;
        private System.Windows.Forms.ComboBox comboCategory;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.SplitContainer linkSplit;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gridLocations;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLinkLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel locationBar;
        private System.Windows.Forms.ComboBox comboLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemoveLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gridSuppliers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLinkSupplier;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel supplierBar;
        private System.Windows.Forms.ComboBox comboSupplier;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddSupplier;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemoveSupplier;
    }
}
