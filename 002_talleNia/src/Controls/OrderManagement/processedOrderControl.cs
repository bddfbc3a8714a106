/*
 * Shows processed orders whose dispatch date falls between two pickers, and lets the user copy,
 * return, delete or view the transaction of the selected rows. Changing either picker reloads the
 * processed-order data held by the shared ApplicationBase, then refreshGrid fills two unbound
 * columns: a formatted total with its currency, and a multi-line item list. Toolbar clicks are
 * routed by the button's UniqueName to one action method each. bindData uses the grid and pickers,
 * which exist only after Init has run InitializeComponent, and it points the grid at the
 * OrderProcessed table in place of the designer's binding source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;


using talleNia.Base;
using talleNia.Utils;


using talleNia.Windows;


namespace talleNia.Controls.OrderManagement
{
	//--------------------------------------------------------------------
	public class processedOrderControl : flatControl
	{
		/// <summary>
		/// Owns the binding source and tooltip, so disposing it in Dispose releases both.
		/// </summary>
		private IContainer components = null;

        /// <summary>
        /// Set once in the constructor; it supplies the order tables, their refill and save
        /// methods, and the connection strings.
        /// </summary>
        ApplicationBase AppBase;


		//--------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		//--------------------------------------------------------------------
		#region Windows Form Designer generated code

		//--------------------------------------------------------------------
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(processedOrderControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSearchBox = new System.Windows.Forms.TextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.dReceievedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nOrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dProcessedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItems = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.cEmailAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCost = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.pkOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFullNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cShippingAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPostCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCountryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDispatchByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPostageCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAdditionalInfoIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDispatchIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPostTrackingNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderProcessedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderManagement = new talleNia.Data.OrderManagement();
            this.order_ProcessedTableAdapter = new talleNia.Data.OrderManagementTableAdapters.Order_ProcessedTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderProcessedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderManagement)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this.kryptonPanel3);
            this.innerPanel.Controls.Add(this.kryptonPanel2);
            this.innerPanel.Padding = new System.Windows.Forms.Padding(10);
            this.innerPanel.Size = new System.Drawing.Size(885, 667);
            // 
            // controlTitle
            // 
            this.controlTitle.Size = new System.Drawing.Size(885, 20);
            this.controlTitle.Values.Description = "";
            this.controlTitle.Values.Heading = "";
            this.controlTitle.Values.Image = ((System.Drawing.Image)(resources.GetObject("controlTitle.Values.Image")));
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.dateTimeEnd);
            this.kryptonPanel2.Controls.Add(this.dateTimeStart);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.txtSearchBox);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(10, 10);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(865, 36);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeEnd.Location = new System.Drawing.Point(499, 7);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new System.Drawing.Size(126, 20);
            this.dateTimeEnd.TabIndex = 8;
            this.toolTip1.SetToolTip(this.dateTimeEnd, "To dispatch date");
            this.dateTimeEnd.ValueChanged += new System.EventHandler(this.dateTimeStart_ValueChanged);
            // 
            // dateTimeStart
            // 
            this.dateTimeStart.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeStart.Location = new System.Drawing.Point(303, 6);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Size = new System.Drawing.Size(126, 20);
            this.dateTimeStart.TabIndex = 7;
            this.toolTip1.SetToolTip(this.dateTimeStart, "From dispatch date");
            this.dateTimeStart.ValueChanged += new System.EventHandler(this.dateTimeStart_ValueChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(436, 9);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(57, 16);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Text = "Date End";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Date End";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(236, 9);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(61, 16);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Text = "Date Start";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Date Start";
            // 
            // txtSearchBox
            // 
            this.txtSearchBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchBox.Location = new System.Drawing.Point(76, 4);
            this.txtSearchBox.Name = "txtSearchBox";
            this.txtSearchBox.Size = new System.Drawing.Size(154, 22);
            this.txtSearchBox.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtSearchBox, "Highlight items in the grid");
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(74, 16);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Local search";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Local search";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this._dataGrid);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(10, 46);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(865, 611);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // _dataGrid
            // 
            this._dataGrid.AllowUserToAddRows = false;
            this._dataGrid.AllowUserToDeleteRows = false;
            this._dataGrid.AutoGenerateColumns = false;
            this._dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dReceievedDateDataGridViewTextBoxColumn,
            this.nOrderId,
            this.dProcessedDateDataGridViewTextBoxColumn,
            this.colItems,
            this.cEmailAddressDataGridViewTextBoxColumn,
            this.colCost,
            this.pkOrderID,
            this.cFullNameDataGridViewTextBoxColumn,
            this.cShippingAddressDataGridViewTextBoxColumn,
            this.cPostCodeDataGridViewTextBoxColumn,
            this.cCountryDataGridViewTextBoxColumn,
            this.dDispatchByDataGridViewTextBoxColumn,
            this.fPostageCost,
            this.fTotalCharge,
            this.cCurrency,
            this.nAdditionalInfoIDDataGridViewTextBoxColumn,
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn,
            this.cDispatchIDDataGridViewTextBoxColumn,
            this.cPostTrackingNumberDataGridViewTextBoxColumn});
            this._dataGrid.DataSource = this.orderProcessedBindingSource;
            this._dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGrid.Location = new System.Drawing.Point(0, 0);
            this._dataGrid.Margin = new System.Windows.Forms.Padding(0);
            this._dataGrid.Name = "_dataGrid";
            this._dataGrid.RowHeadersVisible = false;
            this._dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataGrid.Size = new System.Drawing.Size(865, 611);
            this._dataGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabCustom2;
            this._dataGrid.TabIndex = 1;
            this._dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this._dataGrid_RowsAdded);
            // 
            // dReceievedDateDataGridViewTextBoxColumn
            // 
            this.dReceievedDateDataGridViewTextBoxColumn.DataPropertyName = "dReceievedDate";
            this.dReceievedDateDataGridViewTextBoxColumn.HeaderText = "Payment date";
            this.dReceievedDateDataGridViewTextBoxColumn.Name = "dReceievedDateDataGridViewTextBoxColumn";
            // 
            // nOrderId
            // 
            this.nOrderId.DataPropertyName = "nOrderId";
            this.nOrderId.HeaderText = "nOrderId";
            this.nOrderId.Name = "nOrderId";
            this.nOrderId.Visible = false;
            // 
            // dProcessedDateDataGridViewTextBoxColumn
            // 
            this.dProcessedDateDataGridViewTextBoxColumn.DataPropertyName = "dProcessedDate";
            this.dProcessedDateDataGridViewTextBoxColumn.HeaderText = "Dispatch Date";
            this.dProcessedDateDataGridViewTextBoxColumn.Name = "dProcessedDateDataGridViewTextBoxColumn";
            // 
            // colItems
            // 
            this.colItems.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colItems.DefaultCellStyle = dataGridViewCellStyle6;
            this.colItems.HeaderText = "Items";
            this.colItems.Name = "colItems";
            this.colItems.ReadOnly = true;
            // 
            // cEmailAddressDataGridViewTextBoxColumn
            // 
            this.cEmailAddressDataGridViewTextBoxColumn.DataPropertyName = "cEmailAddress";
            this.cEmailAddressDataGridViewTextBoxColumn.HeaderText = "Email";
            this.cEmailAddressDataGridViewTextBoxColumn.Name = "cEmailAddressDataGridViewTextBoxColumn";
            // 
            // colCost
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCost.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCost.HeaderText = "Total";
            this.colCost.Name = "colCost";
            this.colCost.ReadOnly = true;
            this.colCost.Width = 80;
            // 
            // pkOrderID
            // 
            this.pkOrderID.DataPropertyName = "pkOrderID";
            this.pkOrderID.HeaderText = "pkOrderID";
            this.pkOrderID.Name = "pkOrderID";
            this.pkOrderID.Visible = false;
            // 
            // cFullNameDataGridViewTextBoxColumn
            // 
            this.cFullNameDataGridViewTextBoxColumn.DataPropertyName = "cFullName";
            this.cFullNameDataGridViewTextBoxColumn.HeaderText = "cFullName";
            this.cFullNameDataGridViewTextBoxColumn.Name = "cFullNameDataGridViewTextBoxColumn";
            this.cFullNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // cShippingAddressDataGridViewTextBoxColumn
            // 
            this.cShippingAddressDataGridViewTextBoxColumn.DataPropertyName = "cShippingAddress";
            this.cShippingAddressDataGridViewTextBoxColumn.HeaderText = "cShippingAddress";
            this.cShippingAddressDataGridViewTextBoxColumn.Name = "cShippingAddressDataGridViewTextBoxColumn";
            this.cShippingAddressDataGridViewTextBoxColumn.Visible = false;
            // 
            // cPostCodeDataGridViewTextBoxColumn
            // 
            this.cPostCodeDataGridViewTextBoxColumn.DataPropertyName = "cPostCode";
            this.cPostCodeDataGridViewTextBoxColumn.HeaderText = "cPostCode";
            this.cPostCodeDataGridViewTextBoxColumn.Name = "cPostCodeDataGridViewTextBoxColumn";
            this.cPostCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // cCountryDataGridViewTextBoxColumn
            // 
            this.cCountryDataGridViewTextBoxColumn.DataPropertyName = "cCountry";
            this.cCountryDataGridViewTextBoxColumn.HeaderText = "cCountry";
            this.cCountryDataGridViewTextBoxColumn.Name = "cCountryDataGridViewTextBoxColumn";
            this.cCountryDataGridViewTextBoxColumn.Visible = false;
            // 
            // dDispatchByDataGridViewTextBoxColumn
            // 
            this.dDispatchByDataGridViewTextBoxColumn.DataPropertyName = "dDispatchBy";
            this.dDispatchByDataGridViewTextBoxColumn.HeaderText = "dDispatchBy";
            this.dDispatchByDataGridViewTextBoxColumn.Name = "dDispatchByDataGridViewTextBoxColumn";
            this.dDispatchByDataGridViewTextBoxColumn.Visible = false;
            // 
            // fPostageCost
            // 
            this.fPostageCost.DataPropertyName = "fPostageCost";
            this.fPostageCost.HeaderText = "fPostageCost";
            this.fPostageCost.Name = "fPostageCost";
            this.fPostageCost.Visible = false;
            // 
            // fTotalCharge
            // 
            this.fTotalCharge.DataPropertyName = "fTotalCharge";
            this.fTotalCharge.HeaderText = "fTotalCharge";
            this.fTotalCharge.Name = "fTotalCharge";
            this.fTotalCharge.Visible = false;
            // 
            // cCurrency
            // 
            this.cCurrency.DataPropertyName = "cCurrency";
            this.cCurrency.HeaderText = "cCurrency";
            this.cCurrency.Name = "cCurrency";
            this.cCurrency.Visible = false;
            // 
            // nAdditionalInfoIDDataGridViewTextBoxColumn
            // 
            this.nAdditionalInfoIDDataGridViewTextBoxColumn.DataPropertyName = "nAdditionalInfoID";
            this.nAdditionalInfoIDDataGridViewTextBoxColumn.HeaderText = "nAdditionalInfoID";
            this.nAdditionalInfoIDDataGridViewTextBoxColumn.Name = "nAdditionalInfoIDDataGridViewTextBoxColumn";
            this.nAdditionalInfoIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // nAdditionalInfoTypeDataGridViewTextBoxColumn
            // 
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn.DataPropertyName = "nAdditionalInfoType";
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn.HeaderText = "nAdditionalInfoType";
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn.Name = "nAdditionalInfoTypeDataGridViewTextBoxColumn";
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // cDispatchIDDataGridViewTextBoxColumn
            // 
            this.cDispatchIDDataGridViewTextBoxColumn.DataPropertyName = "cDispatchID";
            this.cDispatchIDDataGridViewTextBoxColumn.HeaderText = "cDispatchID";
            this.cDispatchIDDataGridViewTextBoxColumn.Name = "cDispatchIDDataGridViewTextBoxColumn";
            this.cDispatchIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // cPostTrackingNumberDataGridViewTextBoxColumn
            // 
            this.cPostTrackingNumberDataGridViewTextBoxColumn.DataPropertyName = "cPostTrackingNumber";
            this.cPostTrackingNumberDataGridViewTextBoxColumn.HeaderText = "cPostTrackingNumber";
            this.cPostTrackingNumberDataGridViewTextBoxColumn.Name = "cPostTrackingNumberDataGridViewTextBoxColumn";
            this.cPostTrackingNumberDataGridViewTextBoxColumn.Visible = false;
            // 
            // orderProcessedBindingSource
            // 
            this.orderProcessedBindingSource.DataMember = "Order_Processed";
            this.orderProcessedBindingSource.DataSource = this.orderManagement;
            // 
            // orderManagement
            // 
            this.orderManagement.DataSetName = "OrderManagement";
            this.orderManagement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // order_ProcessedTableAdapter
            // 
            this.order_ProcessedTableAdapter.ClearBeforeFill = true;
            // 
            // processedOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "processedOrderControl";
            this.Size = new System.Drawing.Size(885, 702);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderProcessedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderManagement)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion Designer generated code

        private System.Windows.Forms.DataGridViewTextBoxColumn dReceievedDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nOrderId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dProcessedDateDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn colItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmailAddressDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn colCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn pkOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFullNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cShippingAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPostCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDispatchByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPostageCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTotalCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAdditionalInfoIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAdditionalInfoTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDispatchIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPostTrackingNumberDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.TextBox txtSearchBox;
        private System.Windows.Forms.DateTimePicker dateTimeEnd;
        private System.Windows.Forms.DateTimePicker dateTimeStart;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataGrid;
        private System.Windows.Forms.BindingSource orderProcessedBindingSource;
        private talleNia.Data.OrderManagement orderManagement;
        private talleNia.Data.OrderManagementTableAdapters.Order_ProcessedTableAdapter order_ProcessedTableAdapter;
        private ToolTip toolTip1;
        #region Construction
        //--------------------------------------------------------------------
        public processedOrderControl(ApplicationBase appBase)
		{
            // Only stores the application object; no controls exist until Init calls
            // InitializeComponent.
            AppBase = appBase;
		}

		//--------------------------------------------------------------------
		public override void Init()
		{
			// The controls are built here rather than in the constructor, so an instance made by
			// Clone stays empty until Init runs.
			InitializeComponent();

            // The names Copy, Return, Transaction, Delete and Exit are the same strings
            // OnToolBarButtonClick compares with UniqueName, so renaming one here needs the
            // matching branch changed too.
            setToolbarCustom(new StandardButton("Copy", "Reinstate copy", "copy", true),
     new StandardButton("Return", "Returned", "return", true),
    new StandardButton("Transaction", "View Transaction", "script", true),
    new StandardButton("Delete", "Delete", "Delete", true),
    new StandardButton("Exit", "Exit", "Exit", true));

            controlTitle.Text = title;
            
		}
        #endregion

         /// <summary>
         /// The sender is cast to ButtonSpecAny, so any other sender throws an
         /// InvalidCastException; a name that matches no branch does nothing.
         /// </summary>
         protected override void OnToolBarButtonClick(object sender, EventArgs e)
        {

            if (((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)sender).UniqueName == "Transaction")
            {
                ViewTransaction();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)sender).UniqueName == "Exit")
            {
                Close();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)sender).UniqueName == "Return")
            {
                ReturnItem();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)sender).UniqueName == "Copy")
            {
                Copy();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)sender).UniqueName == "Delete")
            {
                Delete();
            }
        }

        void Copy()
        {

            codeHelper helper;
            helper = new codeHelper();

            foreach (System.Windows.Forms.DataGridViewRow gridRow in _dataGrid.SelectedRows)
            {
                // Asks once per selected row; answering No breaks the loop, so the rows not yet
                // asked about are skipped as well.
                if (MessageBox.Show("Are you sure you want to create a copy of order id " + gridRow.Cells["nOrderId"].Value.ToString() + " and place it into unprocessed orders?", "Copy and place into unprocessed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    break;

                // Maps the hidden pkOrderID cell to the typed row in the shared OrderProcessed
                // table; the cell must hold a Guid for the cast to succeed.
                talleNia.Data.OrderManagement.Order_ProcessedRow orderRow = AppBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID((Guid)gridRow.Cells["pkOrderID"].Value);


                if (orderRow != null)
                {

                    talleNia.Data.DataWorker.OrderManagementDB.ReinstateOrder(orderRow.pkOrderID, AppBase);

                    // Runs after every reinstated order, so copying three rows reloads the orders
                    // three times.
                    AppBase.ApplicationData.OrderData.RefillOrders(AppBase.ApplicationSettings.ConnectionStringSQL);
                }
            }
           
        }

        void Delete()
        {

            codeHelper helper;
            helper = new codeHelper();

            foreach (System.Windows.Forms.DataGridViewRow gridRow in _dataGrid.SelectedRows)
            {

                // Skips any row whose Index is -1.
                if (gridRow.Index > -1)
                {
                    if (MessageBox.Show("Are you sure you want to delete order id " + gridRow.Cells["nOrderId"].Value.ToString() + "?", "Delete order", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        break;

                    talleNia.Data.OrderManagement.Order_ProcessedRow orderRow = AppBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID((Guid)gridRow.Cells["pkOrderID"].Value);


                    if (orderRow != null)
                    {
                        // Only marks the row as deleted; it leaves the database when
                        // SaveProcessedOrderChanges writes the pending changes.
                        orderRow.Delete();

                        
                    }

                    // Runs once per confirmed row, even when no matching order row was found.
                    AppBase.ApplicationData.OrderData.SaveProcessedOrderChanges(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
                }
            }
        }

        /// <summary>
        /// Opens a modal return dialog for each selected row that has an order row, then recomputes
        /// the display columns once after every dialog has closed.
        /// </summary>
        void ReturnItem()
        {

            foreach (System.Windows.Forms.DataGridViewRow gridRow in _dataGrid.SelectedRows)
            {
                talleNia.Data.OrderManagement.Order_ProcessedRow orderRow = AppBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID((Guid)gridRow.Cells["pkOrderID"].Value);
                if (orderRow != null)
                {

                    frmReturnItem reutrnItem = new frmReturnItem(AppBase, orderRow.pkOrderID);
                    reutrnItem.ShowDialog();
                    

                }

            }
            refreshGrid();
        }

        /// <summary>
        /// Opens a non-modal viewer per selected row that has a transaction row; rows without one
        /// are passed over silently.
        /// </summary>
        void ViewTransaction()
        {

            foreach (System.Windows.Forms.DataGridViewRow gridRow in _dataGrid.SelectedRows)
            {
                talleNia.Data.OrderManagement.OrderTransaction_ProcessedRow transactionRow = AppBase.ApplicationData.OrderData.OrderTransactionProcessed.FindBypkOrderId((Guid)gridRow.Cells["pkOrderID"].Value);

                if (transactionRow != null)
                {
                    talleNia.Windows.transactionViewer trans = new talleNia.Windows.transactionViewer(transactionRow.TransactionData);
                    trans.Show();
                    

                }

            }
        }


        void Close()
        {
                // Disposes the parent container, not only this control.
                this.Parent.Dispose();
        }

        //--------------------------------------------------------------------
        public override string title
        {
            get { return "Processed orders"; }
        }

        public override Object Clone()
        {
            // The copy shares the same ApplicationBase but has no controls until its Init is
            // called.
            return new processedOrderControl(AppBase);
        }


        public override void bindData()
        {
            // Binds straight to the OrderProcessed table; the call below loads the current date
            // range and fills the computed columns.
            _dataGrid.DataSource = AppBase.ApplicationData.OrderData.OrderProcessed;
            dateTimeStart_ValueChanged(null, null);
       
        }

        #region Events

        /// <summary>
        /// Both pickers share this handler. .Date drops the time of day, so a picker set to 14:20
        /// sends midnight of that same day.
        /// </summary>
        private void dateTimeStart_ValueChanged(object sender, EventArgs e)
        {
            AppBase.ApplicationData.OrderData.RefillProcessedOrders(dateTimeStart.Value.Date, dateTimeEnd.Value.Date, AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
            refreshGrid();
        }

        /// <summary>
        /// Each RowsAdded event recomputes every row, not only the rows just added.
        /// </summary>
        private void _dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            refreshGrid();
        }
        
        /// <summary>
        /// colCost and colItems have no DataPropertyName, so their values exist only as written
        /// here and must be rebuilt whenever rows are refilled or added.
        /// </summary>
        private void refreshGrid()
        {

            for (int i = 0; i < _dataGrid.Rows.Count; i++)
            {

                // Formats the total to two decimals using the current culture, then appends the
                // currency; for example 1234.5 and "EUR" give "1,234.50 EUR" under en-US.
                _dataGrid.Rows[i].Cells["colCost"].Value = ((double)_dataGrid.Rows[i].Cells["fTotalCharge"].Value).ToString("N2") + " " + _dataGrid.Rows[i].Cells["cCurrency"].Value.ToString();

                Guid pkOrderID = (Guid)_dataGrid.Rows[i].Cells["pkOrderID"].Value;
                

                // The typed row is needed to reach the child item rows, which the grid row does
                // not expose.
                talleNia.Data.OrderManagement.Order_ProcessedRow orderRow = AppBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID(pkOrderID);
                String itemString="";

                // Adds one line per item, as item number, " - " and the archived item name. The
                // column wraps text, so each line shows on its own line in the cell.
                foreach (talleNia.Data.OrderManagement.OrderItem_ProcessedRow row in orderRow.GetOrderItem_ProcessedRows())
                {
                    itemString += row.ItemNumber + " - " + row.StockItems_ArchiveRow.cItemName;
                    // The quantity is shown only above one; for example item "A1" named "Mug" with
                    // nQty 3 gives "A1 - Mug x 3", while nQty 1 gives "A1 - Mug".
                    if (row.nQty > 1) { itemString += " x " + row.nQty; }
                    itemString += "\r\n";
                }
                    _dataGrid.Rows[i].Cells["colItems"].Value = itemString;

                
            }
            
        }
        #endregion
	}

	//--------------------------------------------------------------------
}
