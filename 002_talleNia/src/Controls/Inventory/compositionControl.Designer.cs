namespace talleNia.Controls.Inventory {
    partial class compositionControl {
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
            this.split = new System.Windows.Forms.SplitContainer();
            this._dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colItemTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridComponents = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colComponentTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComponentNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComponents)).BeginInit();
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
            this.split.Panel1.Controls.Add(this._dataGrid);
            this.split.Panel2.Controls.Add(this.gridComponents);
            this.split.Size = new System.Drawing.Size(580, 470);
            this.split.SplitterDistance = 290;
            this.split.TabIndex = 1;
            // 
            // _dataGrid
            // 
            this._dataGrid.AllowUserToAddRows = false;
            this._dataGrid.AllowUserToDeleteRows = false;
            this._dataGrid.AutoGenerateColumns = false;
            this._dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemTitle,
            this.colItemNumber});
            this._dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGrid.MultiSelect = false;
            this._dataGrid.Name = "_dataGrid";
            this._dataGrid.ReadOnly = true;
            this._dataGrid.RowHeadersVisible = false;
            this._dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataGrid.TabIndex = 0;
            this._dataGrid.SelectionChanged += new System.EventHandler(this._dataGrid_SelectionChanged);
            // 
            // colItemTitle
            // 
            this.colItemTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemTitle.DataPropertyName = "ItemTitle";
            this.colItemTitle.HeaderText = "Stock item";
            this.colItemTitle.Name = "colItemTitle";
            // 
            // colItemNumber
            // 
            this.colItemNumber.DataPropertyName = "ItemNumber";
            this.colItemNumber.HeaderText = "Item number";
            this.colItemNumber.Name = "colItemNumber";
            // 
            // gridComponents
            // 
            this.gridComponents.AllowUserToAddRows = false;
            this.gridComponents.AllowUserToDeleteRows = false;
            this.gridComponents.AutoGenerateColumns = false;
            this.gridComponents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colComponentTitle,
            this.colComponentNumber,
            this.colQuantity});
            this.gridComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridComponents.MultiSelect = false;
            this.gridComponents.Name = "gridComponents";
            this.gridComponents.RowHeadersVisible = false;
            this.gridComponents.TabIndex = 0;
            this.gridComponents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridComponents_CellValueChanged);
            // 
            // colComponentTitle
            // 
            this.colComponentTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colComponentTitle.DataPropertyName = "ItemTitle";
            this.colComponentTitle.HeaderText = "Consists of";
            this.colComponentTitle.Name = "colComponentTitle";
            this.colComponentTitle.ReadOnly = true;
            // 
            // colComponentNumber
            // 
            this.colComponentNumber.DataPropertyName = "ItemNumber";
            this.colComponentNumber.HeaderText = "Item number";
            this.colComponentNumber.Name = "colComponentNumber";
            this.colComponentNumber.ReadOnly = true;
            // 
            // colQuantity
            // 
            this.colQuantity.DataPropertyName = "nQuantity";
            this.colQuantity.HeaderText = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Width = 70;
            // 
            // compositionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "compositionControl";
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComponents)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer split;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemNumber;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gridComponents;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComponentTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComponentNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
    }
}
