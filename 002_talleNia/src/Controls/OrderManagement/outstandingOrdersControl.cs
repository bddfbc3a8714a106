/*
 * Shows the shared order table in a grid that can be filtered, with a summary panel and a toolbar
 * whose actions run on the selected orders. Init builds the controls and the toolbar. bindData
 * then wraps the order table in a DataView that the grid, the status filter and refreshTotals all
 * read. It also subscribes to the table's new-row, row-deleted and before-cleared events, which
 * Dispose removes again. Whenever rows reach the grid, the RowsAdded handler fills the unbound
 * cost, item, stock and status cells. Search and Select All only change the grid selection, and
 * every toolbar action works on that selection, selecting all rows first when none is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using talleNia.Base;
using talleNia.Controls;
using System.Data;
using System.Collections;

namespace talleNia.Controls.OrderManagement
{
    /// <summary>
    /// Overrides flatControl's Init, bindData, title, Clone and toolbar click members. The class
    /// reads all its order data through the AppBase passed to the constructor.
    /// </summary>
    public class outstandingOrdersControl : flatControl, ICloneable
    {
        protected override void Dispose(bool disposing)
        {

            // initialized becomes true only after bindData has added the table handlers, so a
            // control disposed before binding does not unhook handlers it never added. The order
            // table is shared through AppBase, so any handler left attached would keep a reference
            // to this control.
            if (initialized)
            {
                // A new delegate over the same method and target compares equal to the one added
                // in bindData, so -= removes that one.
                AppBase.ApplicationData.OrderData.Order.TableNewRow -= new DataTableNewRowEventHandler(pointRefreshTotals);
                AppBase.ApplicationData.OrderData.Order.RowDeleted -= new DataRowChangeEventHandler(pointRefreshTotals);
                AppBase.ApplicationData.OrderData.BeforeOrderTableCleared -= new EventHandler(OrderData_BeforeOrderTableCleared);
            }
            
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(outstandingOrdersControl));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colIconTag = new System.Windows.Forms.DataGridViewImageColumn();
            this.colItems = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.colCost = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.dReceievedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCountryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEmailAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pkOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFullNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cShippingAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPostCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDispatchByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPostageCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDispatchIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.nStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderManagement = new talleNia.Data.OrderManagement();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.comboStatus = new System.Windows.Forms.ComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtSearchBox = new System.Windows.Forms.TextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelSummary = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblEarliest = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblLatest = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblOverdue = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDays = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblOrders = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTotal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.orderTableAdapter = new talleNia.Data.OrderManagementTableAdapters.OrderTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSummary)).BeginInit();
            this.panelSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarliest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLatest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this.tableLayoutPanel);
            this.innerPanel.Margin = new System.Windows.Forms.Padding(10);
            this.innerPanel.Padding = new System.Windows.Forms.Padding(10);
            this.innerPanel.Size = new System.Drawing.Size(915, 623);
            // 
            // controlTitle
            // 
            this.controlTitle.Size = new System.Drawing.Size(915, 20);
            this.controlTitle.Values.Description = "";
            this.controlTitle.Values.Heading = "";
            this.controlTitle.Values.Image = ((System.Drawing.Image)(resources.GetObject("controlTitle.Values.Image")));
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this._dataGrid, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.kryptonPanel2, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panelSummary, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(895, 603);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // _dataGrid
            // 
            this._dataGrid.AllowUserToAddRows = false;
            this._dataGrid.AllowUserToDeleteRows = false;
            this._dataGrid.AutoGenerateColumns = false;
            this._dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIconTag,
            this.colItems,
            this.colCost,
            this.dReceievedDateDataGridViewTextBoxColumn,
            this.cCountryDataGridViewTextBoxColumn,
            this.cEmailAddressDataGridViewTextBoxColumn,
            this.pkOrderID,
            this.cFullNameDataGridViewTextBoxColumn,
            this.cShippingAddressDataGridViewTextBoxColumn,
            this.cPostCodeDataGridViewTextBoxColumn,
            this.dDispatchByDataGridViewTextBoxColumn,
            this.fPostageCostDataGridViewTextBoxColumn,
            this.fTotalCharge,
            this.cCurrency,
            this.nAdditionalInfoTypeDataGridViewTextBoxColumn,
            this.cDispatchIDDataGridViewTextBoxColumn,
            this.colPaymentStatus,
            this.nStatus});
            this._dataGrid.DataSource = this.orderBindingSource;
            this._dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGrid.Location = new System.Drawing.Point(0, 40);
            this._dataGrid.Margin = new System.Windows.Forms.Padding(0);
            this._dataGrid.Name = "_dataGrid";
            this._dataGrid.RowHeadersVisible = false;
            this._dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataGrid.Size = new System.Drawing.Size(895, 458);
            this._dataGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this._dataGrid.TabIndex = 0;
            this._dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this._dataGrid_RowsAdded);
            // 
            // colIconTag
            // 
            this.colIconTag.HeaderText = "";
            this.colIconTag.Name = "colIconTag";
            this.colIconTag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIconTag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIconTag.Width = 90;
            // 
            // colItems
            // 
            this.colItems.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.colItems.HeaderText = "Items";
            this.colItems.Name = "colItems";
            this.colItems.ReadOnly = true;
            // 
            // colCost
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCost.DefaultCellStyle = dataGridViewCellStyle2;
            this.colCost.HeaderText = "Total";
            this.colCost.Name = "colCost";
            this.colCost.ReadOnly = true;
            this.colCost.Width = 80;
            // 
            // dReceievedDateDataGridViewTextBoxColumn
            // 
            this.dReceievedDateDataGridViewTextBoxColumn.DataPropertyName = "dReceievedDate";
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.dReceievedDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dReceievedDateDataGridViewTextBoxColumn.HeaderText = "Payment Date";
            this.dReceievedDateDataGridViewTextBoxColumn.Name = "dReceievedDateDataGridViewTextBoxColumn";
            this.dReceievedDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dReceievedDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // cCountryDataGridViewTextBoxColumn
            // 
            this.cCountryDataGridViewTextBoxColumn.DataPropertyName = "cCountry";
            this.cCountryDataGridViewTextBoxColumn.HeaderText = "Country";
            this.cCountryDataGridViewTextBoxColumn.Name = "cCountryDataGridViewTextBoxColumn";
            this.cCountryDataGridViewTextBoxColumn.ReadOnly = true;
            this.cCountryDataGridViewTextBoxColumn.Visible = false;
            // 
            // cEmailAddressDataGridViewTextBoxColumn
            // 
            this.cEmailAddressDataGridViewTextBoxColumn.DataPropertyName = "cEmailAddress";
            this.cEmailAddressDataGridViewTextBoxColumn.HeaderText = "Email Address";
            this.cEmailAddressDataGridViewTextBoxColumn.Name = "cEmailAddressDataGridViewTextBoxColumn";
            this.cEmailAddressDataGridViewTextBoxColumn.ReadOnly = true;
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
            // dDispatchByDataGridViewTextBoxColumn
            // 
            this.dDispatchByDataGridViewTextBoxColumn.DataPropertyName = "dDispatchBy";
            this.dDispatchByDataGridViewTextBoxColumn.HeaderText = "dDispatchBy";
            this.dDispatchByDataGridViewTextBoxColumn.Name = "dDispatchByDataGridViewTextBoxColumn";
            this.dDispatchByDataGridViewTextBoxColumn.Visible = false;
            // 
            // fPostageCostDataGridViewTextBoxColumn
            // 
            this.fPostageCostDataGridViewTextBoxColumn.DataPropertyName = "fPostageCost";
            this.fPostageCostDataGridViewTextBoxColumn.HeaderText = "fPostageCost";
            this.fPostageCostDataGridViewTextBoxColumn.Name = "fPostageCostDataGridViewTextBoxColumn";
            this.fPostageCostDataGridViewTextBoxColumn.Visible = false;
            // 
            // fTotalCharge
            // 
            this.fTotalCharge.DataPropertyName = "fTotalCharge";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.fTotalCharge.DefaultCellStyle = dataGridViewCellStyle4;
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
            // colPaymentStatus
            // 
            this.colPaymentStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPaymentStatus.FillWeight = 15F;
            this.colPaymentStatus.HeaderText = "Status";
            this.colPaymentStatus.Name = "colPaymentStatus";
            // 
            // nStatus
            // 
            this.nStatus.DataPropertyName = "nStatus";
            this.nStatus.HeaderText = "nStatus";
            this.nStatus.Name = "nStatus";
            this.nStatus.Visible = false;
            // 
            // orderBindingSource
            // 
            this.orderBindingSource.DataMember = "Order";
            this.orderBindingSource.DataSource = this.orderManagement;
            // 
            // orderManagement
            // 
            this.orderManagement.DataSetName = "OrderManagement";
            this.orderManagement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.comboStatus);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel2.Controls.Add(this.btnSelectAll);
            this.kryptonPanel2.Controls.Add(this.txtSearchBox);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(895, 40);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // comboStatus
            // 
            this.comboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboStatus.FormattingEnabled = true;
            this.comboStatus.Items.AddRange(new object[] {
            "All",
            "Paid",
            "Unpaid",
            "Payment Pending",
            "Returns"});
            this.comboStatus.Location = new System.Drawing.Point(501, 6);
            this.comboStatus.Name = "comboStatus";
            this.comboStatus.Size = new System.Drawing.Size(185, 21);
            this.comboStatus.TabIndex = 6;
            this.comboStatus.SelectedIndexChanged += new System.EventHandler(this.comboStatus_SelectedIndexChanged);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(427, 10);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(72, 16);
            this.kryptonLabel6.TabIndex = 5;
            this.kryptonLabel6.Text = "Order status";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "Order status";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.btnSelectAll.Location = new System.Drawing.Point(317, 6);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 25);
            this.btnSelectAll.TabIndex = 4;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Values.ExtraText = "";
            this.btnSelectAll.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Values.Image")));
            this.btnSelectAll.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSelectAll.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSelectAll.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSelectAll.Values.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // txtSearchBox
            // 
            this.txtSearchBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchBox.Location = new System.Drawing.Point(55, 6);
            this.txtSearchBox.Name = "txtSearchBox";
            this.txtSearchBox.Size = new System.Drawing.Size(256, 22);
            this.txtSearchBox.TabIndex = 3;
            this.txtSearchBox.TextChanged += new System.EventHandler(this.txtSearchBox_TextChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(7, 10);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(46, 16);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Text = "Search";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Search";
            // 
            // panelSummary
            // 
            this.panelSummary.Controls.Add(this.kryptonPanel5);
            this.panelSummary.Controls.Add(this.kryptonPanel4);
            this.panelSummary.Controls.Add(this.kryptonPanel3);
            this.panelSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSummary.Location = new System.Drawing.Point(3, 501);
            this.panelSummary.Name = "panelSummary";
            this.panelSummary.Size = new System.Drawing.Size(889, 99);
            this.panelSummary.TabIndex = 2;
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.tableLayoutPanel1);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(695, 99);
            this.kryptonPanel5.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.kryptonLabel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonLabel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonLabel5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblEarliest, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLatest, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOverdue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDays, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonLabel7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOrders, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(695, 99);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(110, 27);
            this.kryptonLabel3.TabIndex = 0;
            this.kryptonLabel3.Text = "Earliest order";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Earliest order";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(3, 36);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(110, 27);
            this.kryptonLabel4.TabIndex = 1;
            this.kryptonLabel4.Text = "Latest order";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Latest order";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(3, 69);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(110, 27);
            this.kryptonLabel5.TabIndex = 2;
            this.kryptonLabel5.Text = "Overdue";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Overdue";
            // 
            // lblEarliest
            // 
            this.lblEarliest.Location = new System.Drawing.Point(119, 3);
            this.lblEarliest.Name = "lblEarliest";
            this.lblEarliest.Size = new System.Drawing.Size(6, 2);
            this.lblEarliest.TabIndex = 3;
            this.lblEarliest.Values.ExtraText = "";
            this.lblEarliest.Values.Image = null;
            this.lblEarliest.Values.Text = "";
            // 
            // lblLatest
            // 
            this.lblLatest.Location = new System.Drawing.Point(119, 36);
            this.lblLatest.Name = "lblLatest";
            this.lblLatest.Size = new System.Drawing.Size(6, 2);
            this.lblLatest.TabIndex = 4;
            this.lblLatest.Values.ExtraText = "";
            this.lblLatest.Values.Image = null;
            this.lblLatest.Values.Text = "";
            // 
            // lblOverdue
            // 
            this.lblOverdue.Location = new System.Drawing.Point(119, 69);
            this.lblOverdue.Name = "lblOverdue";
            this.lblOverdue.Size = new System.Drawing.Size(6, 2);
            this.lblOverdue.TabIndex = 5;
            this.lblOverdue.Values.ExtraText = "";
            this.lblOverdue.Values.Image = null;
            this.lblOverdue.Values.Text = "";
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(378, 36);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(6, 2);
            this.lblDays.TabIndex = 6;
            this.lblDays.Values.ExtraText = "";
            this.lblDays.Values.Image = null;
            this.lblDays.Values.Text = "";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonLabel7.Location = new System.Drawing.Point(327, 3);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(45, 27);
            this.kryptonLabel7.TabIndex = 7;
            this.kryptonLabel7.Text = "Orders";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "Orders";
            // 
            // lblOrders
            // 
            this.lblOrders.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOrders.Location = new System.Drawing.Point(378, 3);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(140, 27);
            this.lblOrders.TabIndex = 8;
            this.lblOrders.Text = "0 paid 0 unpaid 0 pending";
            this.lblOrders.Values.ExtraText = "";
            this.lblOrders.Values.Image = null;
            this.lblOrders.Values.Text = "0 paid 0 unpaid 0 pending";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonPanel4.Location = new System.Drawing.Point(695, 0);
            this.kryptonPanel4.Margin = new System.Windows.Forms.Padding(5);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Padding = new System.Windows.Forms.Padding(5);
            this.kryptonPanel4.Size = new System.Drawing.Size(99, 99);
            this.kryptonPanel4.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(36, 5);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(10);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(58, 89);
            this.kryptonLabel1.StateCommon.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kryptonLabel1.StateCommon.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Total:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Total:";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.lblTotal);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonPanel3.Location = new System.Drawing.Point(794, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(95, 99);
            this.kryptonPanel3.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(9, 5);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(6, 2);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Values.ExtraText = "";
            this.lblTotal.Values.Image = null;
            this.lblTotal.Values.Text = "";
            // 
            // orderTableAdapter
            // 
            this.orderTableAdapter.ClearBeforeFill = true;
            // 
            // outstandingOrdersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "outstandingOrdersControl";
            this.Size = new System.Drawing.Size(915, 658);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSummary)).EndInit();
            this.panelSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarliest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLatest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverdue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.BindingSource orderBindingSource;
        private talleNia.Data.OrderManagement orderManagement;
        private talleNia.Data.OrderManagementTableAdapters.OrderTableAdapter orderTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private System.Windows.Forms.TextBox txtSearchBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelSummary;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblEarliest;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLatest;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOverdue;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDays;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSelectAll;
        private System.Windows.Forms.ComboBox comboStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOrders;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataGrid;
        /// <summary>
        /// colIconTag, colItems, colCost and colPaymentStatus have no data property. Their values
        /// are set only in _dataGrid_RowsAdded.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn colIconTag;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn colItems;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn colCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dReceievedDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmailAddressDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden column bound to pkOrderID. The toolbar actions and the row filler read it by the
        /// name "pkOrderID" and cast its value to Guid, so the column name and the value type must
        /// stay as they are.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pkOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFullNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cShippingAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPostCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDispatchByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPostageCostDataGridViewTextBoxColumn;
        /// <summary>
        /// The hidden fTotalCharge and cCurrency columns are read by name in _dataGrid_RowsAdded to
        /// build the visible Total text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn fTotalCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAdditionalInfoTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDispatchIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn colPaymentStatus;
        /// <summary>
        /// Hidden nStatus column, read by name in Process and _dataGrid_RowsAdded. Process casts
        /// its value to Int32.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn nStatus;
        #endregion
        #region Class members and initialization
        /// <summary>
        /// Supplies the shared order data, settings, images and connections used throughout. Only
        /// the constructor sets it.
        /// </summary>
        private ApplicationBase AppBase;
        /// <summary>
        /// Filtered view over the shared order table. bindData creates it, applyOrderViewFilter
        /// sets its RowFilter and refreshTotals sums over it, so it is null until bindData runs.
        /// </summary>
        private System.Data.DataView currentView;
        /// <summary>
        /// Set in bindData once the table handlers are attached. Dispose unhooks them only when it
        /// is true.
        /// </summary>
        private bool initialized = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A single calculator reused for the stock lookup of every grid row in
        /// _dataGrid_RowsAdded.
        /// </summary>
        talleNia.Utils.stockCalculator stockCalc = new talleNia.Utils.stockCalculator();

        /// <summary>
        /// Only stores appBase. The designer controls are not built until Init runs
        /// InitializeComponent, so Init must come before bindData, which reads _dataGrid and
        /// comboStatus.
        /// </summary>
        public outstandingOrdersControl(ApplicationBase appBase)
        {
            
            this.AppBase = appBase;
        }

        #endregion

        #region flatControlFunctions
        public override object Clone()
        {
            // The copy gets only the constructor's state, so it needs its own Init and bindData
            // before it shows anything.
            return new outstandingOrdersControl(this.AppBase);
        }
        void OrderData_BeforeOrderTableCleared(object sender, EventArgs e)
        {
            // Runs when the shared order data raises BeforeOrderTableCleared, dropping the grid
            // selection before the table's rows go.
            _dataGrid.ClearSelection();
        }

        public override void bindData()
        {
            // The grid is rebound from the designer's binding source to this view over the shared
            // table. Binding adds the grid rows, so _dataGrid_RowsAdded runs for each of them.
            currentView = new System.Data.DataView(AppBase.ApplicationData.OrderData.Order);
            _dataGrid.DataSource = currentView;
            AppBase.ApplicationData.OrderData.Order.DefaultView.Sort ="dReceievedDate";
            AppBase.ApplicationData.TempSet.AvailableStockItem.Clear();
            // refreshTotals walks currentView, so it can only run after the view above exists.
            refreshTotals();
            // These handlers and the BeforeOrderTableCleared one are removed in Dispose when
            // initialized is true, which is set once they are added. The DataError handler stays
            // with the grid.
            AppBase.ApplicationData.OrderData.Order.TableNewRow+=new DataTableNewRowEventHandler(pointRefreshTotals);
            AppBase.ApplicationData.OrderData.Order.RowDeleted+=new DataRowChangeEventHandler(pointRefreshTotals);
            initialized = true;
            
            // At the first bind comboStatus has no selection (index -1), so the filter is cleared
            // and every order shows.
            applyOrderViewFilter();
            _dataGrid.DataError+=new DataGridViewDataErrorEventHandler(_dataGrid_DataError);
            AppBase.ApplicationData.OrderData.BeforeOrderTableCleared += new EventHandler(OrderData_BeforeOrderTableCleared);
        }

        void _dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Attaching this handler stops the grid's default error dialog, so nothing is reported
            // for a failing cell.
            e.Cancel = true;
        }

        private void applyOrderViewFilter()
        {
            // Index 0 ("All") and -1 (no selection) clear the filter. The other indexes do not map
            // to nStatus one to one: for example, index 2 (Unpaid) filters on nStatus = 0 and
            // index 4 (Returns) on nStatus = 2.
            if (comboStatus.SelectedIndex > 0)
            {
                int statusID = 0;
                if (comboStatus.SelectedIndex == 1) //display paid
                {
                    statusID = 1; //paid
                }
                if (comboStatus.SelectedIndex == 2) //display unpaid
                {
                    statusID = 0; //unpaid
                }
                if (comboStatus.SelectedIndex == 3) //display pending
                {
                    statusID = 3; //pending
                }
                if (comboStatus.SelectedIndex == 4) //display returns
                {
                    statusID = 2; //return
                }


                // Changing RowFilter makes the grid repopulate from the view, so the unbound cells
                // are filled again for the rows that remain.
                currentView.RowFilter = "nStatus = " + statusID.ToString();
            }
            else
            {
                
                currentView.RowFilter = "";
            }
            // The totals follow the filter because refreshTotals walks currentView.
            refreshTotals();
        }
        #region Toolbar
        public override void Init()
        {
            // Creates every designer control. Nothing else in this class can use the grid before
            // this call.
            this.InitializeComponent();

            flatControl.StandardButton[] buttonSet;
            // The first string of each entry is the same name that OnToolBarButtonClick compares
            // with UniqueName, so the names here and there must agree.
            buttonSet =new flatControl.StandardButton[6] {
                new flatControl.StandardButton("Process", "Process selected", "tick", true),
                new flatControl.StandardButton("PrintLabel", "Labels", "printLabels", true),
                new flatControl.StandardButton("PrintInvoice", "Invoices", "printInvoice", true),
                new flatControl.StandardButton("PrintStamps", "Print Stamps", "royalMailStamp", true),
                new flatControl.StandardButton("Delete", "Delete Order", "Delete", true),
                new flatControl.StandardButton("Exit", "Exit", "Exit", true)
                 };

            setToolbarCustom(buttonSet);

            
            ButtonEnabled("Save", false);

            this.controlTitle.Text = title;
            // Runs after the toolbar exists, so the PrintStamps button can be switched off or on.
            CheckOptions();
        }
        public override string title
        {
            get { return "Outstanding orders"; }
        }
        public void Close()
        {
            // Disposing the parent also disposes this control, which runs Dispose and unhooks the
            // table handlers.
            this.Parent.Dispose();
        }
        protected override void OnToolBarButtonClick(object sender, System.EventArgs e)
        {
            // Dispatches on the clicked button's UniqueName. A name not listed here does nothing.
            if (((ComponentFactory.Krypton.Toolkit.ButtonSpec)sender).UniqueName == "PrintInvoice")
            {
                PrintInvoice();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpec)sender).UniqueName == "PrintLabel")
            {
                PrintLabel();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpec)sender).UniqueName == "PrintStamps")
            {
                PrintStamps();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpec)sender).UniqueName == "Exit")
            {
                Close();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpec)sender).UniqueName == "Process")
            {
                Process();
            }
            else if (((ComponentFactory.Krypton.Toolkit.ButtonSpec)sender).UniqueName == "Delete")
            {
                DeleteOrder();
            }

        }
        #endregion

        #endregion

        #region Events
        /// <summary>
        /// Deletes the selected orders, asking for confirmation one order at a time. With nothing
        /// selected it first selects every row in the current view, so every listed order becomes a
        /// candidate.
        /// </summary>
        private void DeleteOrder()
        {
            if (this._dataGrid.SelectedRows.Count == 0)
            {
                selectAllRows();
            }
            ArrayList orders = new ArrayList();

            // The ids are copied out before any deletion, so rows leaving the grid as their
            // DataRows are deleted do not change SelectedRows during the loop.
            foreach (DataGridViewRow r in this._dataGrid.SelectedRows)
            {
                orders.Add((Guid)r.Cells["pkOrderID"].Value);
            }
            Boolean hasData = false;

            foreach (Guid o in orders)
            {
                Data.OrderManagement.OrderRow row = this.AppBase.ApplicationData.OrderData.Order.FindBypkOrderID(o);

                // An id that is no longer in the table is skipped without a prompt.
                if (row != null)
                {
                    if (MessageBox.Show("Are you sure you want to delete order # " + row.nOrderId.ToString() + " permanently. You will not be able to return this order details without Technical Support assisance", "Delete the order permanently", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        row.Delete();
                        hasData = true;
                    }

                }
            }
            // The save runs once, and only when at least one order was confirmed. Declining every
            // prompt leaves the database untouched.
            if (hasData)
            {
                AppBase.ApplicationData.OrderData.OrderSaveChanges(AppBase.ApplicationSettings.ConnectionStringSQL);
            }




        }

        /// <summary>
        /// Walks the selected orders in grid order. Paid orders (nStatus 1) go straight to the
        /// processing dialog, while the others are first asked for a payment date. An Abort result
        /// from any processing dialog stops the whole run; any other result moves on to the next
        /// order.
        /// </summary>
        private void Process()
        {
            if (this._dataGrid.SelectedRows.Count == 0)
            {
                selectAllRows();
            }
            ArrayList orders = new ArrayList();

            foreach (DataGridViewRow r in this._dataGrid.SelectedRows)
            {

                // Id and status are captured up front, because marking an order paid below can
                // move it out of a filtered view and change the grid's rows.
                orders.Add(new Object[] {(Guid)r.Cells["pkOrderID"].Value, (Int32)r.Cells["nStatus"].Value});
            }
            

            foreach (Object[] o in orders)
            {
                Guid guid = (Guid)o[0];
                Int32 status = (Int32)o[1];
                if (status == 1)
                {
                    talleNia.Windows.frmProcessOrder processDialog = new talleNia.Windows.frmProcessOrder(AppBase, guid, false);
                    
                    if (processDialog.ShowDialog() == DialogResult.Abort)
                    {
                        break;
                    }
                }
                else
                {
                    talleNia.Windows.frmChangePaymentStatus f = new talleNia.Windows.frmChangePaymentStatus();
                    // The dialog returns DateTime.MinValue when no date was given, and the order
                    // is then left as it is.
                    DateTime paymentDate = f.PaymentReceieved();
                    if (paymentDate != DateTime.MinValue)
                    {
                        // The order is found again by id because the snapshot holds only the Guid.
                        // The date and the paid status are saved before processing is offered, so
                        // they stay even if the user declines.
                        AppBase.ApplicationData.OrderData.Order.FindBypkOrderID(guid).dReceievedDate = paymentDate;
                        AppBase.ApplicationData.OrderData.Order.FindBypkOrderID(guid).nStatus = 1;//paid
                        AppBase.ApplicationData.OrderData.OrderSaveChanges(AppBase.ApplicationSettings.ConnectionStringSQL);
                        if (MessageBox.Show("Do you want to process and dispatch order now?", "Process and dispatch", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            talleNia.Windows.frmProcessOrder processDialog = new talleNia.Windows.frmProcessOrder(AppBase, guid, false);
                            
                            if (processDialog.ShowDialog() == DialogResult.Abort)
                            {
                                break;
                            }

                        }
                    }
                }
            }


        }

        /// <summary>
        /// Builds one label entry per selected order, in selection order, and shows them all in a
        /// single print dialog.
        /// </summary>
        private void PrintLabel()
        {
            if (this._dataGrid.SelectedRows.Count == 0)
            {
                selectAllRows();
            }
            talleNia.Utils.frmInvoicePrinter ip = new talleNia.Utils.frmInvoicePrinter(this.AppBase);
            // Sized from SelectedRows.Count after any select-all, so the array has exactly one
            // slot for each row the loop visits.
            talleNia.Utils.structures.LabelData[] labelSet= new talleNia.Utils.structures.LabelData[this._dataGrid.SelectedRows.Count];
            Int32 counter=0;
            
            foreach (DataGridViewRow r in this._dataGrid.SelectedRows)
            {
                talleNia.Utils.structures.OrdersAndItems oai = this.AppBase.ApplicationData.OrderData.orderInformation((Guid)r.Cells["pkOrderID"].Value);
                labelSet[counter] = oai.labelDetails;
                    counter++;
            }

            talleNia.Utils.frmPrintLabels pl = new talleNia.Utils.frmPrintLabels(this.AppBase, labelSet);
            pl.ShowDialog();



        }

        private void PrintStamps()
        {
            if (this._dataGrid.SelectedRows.Count == 0)
            {
                selectAllRows();
            }
            ArrayList orderIds = new ArrayList();

            foreach (DataGridViewRow r in this._dataGrid.SelectedRows)
            {
                orderIds.Add((Guid)r.Cells["pkOrderID"].Value);
            }

            // ToArray(typeof(Guid)) yields a Guid[] typed array, which is why the cast to Guid[]
            // succeeds.
            Guid[] ids = (Guid[])orderIds.ToArray(typeof(Guid));
            // Every chosen order id goes to a single batch dialog rather than one dialog per
            // order.
            talleNia.Integration.DespatchExpress.PrintBatchLabels pl = new talleNia.Integration.DespatchExpress.PrintBatchLabels(this.AppBase, ids);
            pl.ShowDialog();
        }

        private void PrintInvoice()
        {
            if (this._dataGrid.SelectedRows.Count == 0)
            {
                selectAllRows();
            }
            
            talleNia.Utils.frmInvoicePrinter ip = new talleNia.Utils.frmInvoicePrinter(this.AppBase);
            // Every selected order is added to the same printer document, so the preview shows
            // them all together.
            foreach (DataGridViewRow r in this._dataGrid.SelectedRows)
            {


                talleNia.Utils.structures.OrdersAndItems oai = this.AppBase.ApplicationData.OrderData.orderInformation((Guid)r.Cells["pkOrderID"].Value);

                ip.addNewOrder(oai);

            }
            talleNia.Utils.printPreview previw = new talleNia.Utils.printPreview(ip.printDocument1);
            previw.ShowDialog();

        }

        private void selectAllRows()
        {
            // Selects every row the grid holds, which is only the rows that pass the current
            // status filter.
            foreach (DataGridViewRow r in this._dataGrid.Rows)
            {
                r.Selected = true;
            }


        }
        /// <summary>
        /// Fills the unbound columns of each newly added grid row from the bound cells and from the
        /// order's item rows. The new rows run from e.RowIndex to e.RowIndex + e.RowCount - 1.
        /// </summary>
        private void _dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int Counter = 0; Counter < e.RowCount; Counter++)
            {
                // The cost text is the charge with two decimals plus the currency: fTotalCharge
                // 12.5 and cCurrency "EUR" give "12.50 EUR". The cell must hold a double and a
                // non-null currency, or the cast or ToString throws.
                _dataGrid.Rows[Counter + e.RowIndex].Cells["colCost"].Value = ((double)_dataGrid.Rows[Counter + e.RowIndex].Cells["fTotalCharge"].Value).ToString("N2") + " " + _dataGrid.Rows[Counter + e.RowIndex].Cells["cCurrency"].Value.ToString();
                //stock checker 
                Guid orderID = (Guid)(_dataGrid.Rows[Counter + e.RowIndex].Cells["pkOrderID"].Value);
                talleNia.Data.OrderManagement.OrderRow o = AppBase.ApplicationData.OrderData.Order.FindBypkOrderID(orderID);
                string stockToolTip = "";
                string itemDescription = "";
                Image icon = null;
                Guid firstStockId = Guid.Empty;
                Guid firstStockControlId = Guid.Empty;
                // Marker value that stands for "more than one item". Once a second item is seen,
                // firstStockId is set to it, and the branches below test for it to choose the
                // multiple-items icon.
                Guid multipleItemsMarker = new Guid("E0DF3758-CCF9-42F6-867A-38CADC61FC4E");
                // Builds one description line per item. An item numbered A12 named Scarf with nQty
                // 3 gives "A12 - Scarf x 3" followed by a line break, and a quantity of 1 adds no
                // suffix.
                foreach (talleNia.Data.OrderManagement.OrderItemRow orderItem in o.GetOrderItemRows())
                {

                    itemDescription = itemDescription + orderItem.ItemNumber + " - " + orderItem.StockItemsRow.cItemName;

                    // Only the first item's stock ids are kept. Any later item switches firstStockId to
                    // the marker, so single-item orders are the only ones that get an exact stock
                    // lookup.
                    if (firstStockId == Guid.Empty)
                    {
                        firstStockId = orderItem.fkStockID;

                        if (!orderItem.StockItemsRow.IsfkStockControlStockItemIdNull())
                        {
                            firstStockControlId = orderItem.StockItemsRow.fkStockControlStockItemId;
                        }
                    }
                    else
                    {
                        firstStockId = multipleItemsMarker;
                    }

                    if (orderItem.nQty > 1)
                    {
                        itemDescription = itemDescription + " x " + orderItem.nQty.ToString();
                    }

                    itemDescription += "\r\n";
                }
                // These stay 0 unless the stock lookup below runs, and the cell tooltip is built
                // from them.
                int inStock = 0;
                int inStockWithOpenOrders = 0;
                int minimumLevel = 0;
                

                // The stock lookup needs both a stock id and a seltaren id. An order whose single
                // item has no control link falls through to the "not linked" branch.
                if (firstStockId != Guid.Empty && firstStockId != multipleItemsMarker && firstStockControlId != Guid.Empty)
                {
                    // getStockLevel sets the icon and the three counts. The checks after it
                    // replace the icon when stock is at or below zero or under the minimum level.
                    stockCalc.getStockLevel(AppBase, 80, 20,firstStockControlId, firstStockId, out icon, out inStock, out inStockWithOpenOrders, out minimumLevel);
                    // For example, inStock 3 with minimumLevel 5 gives the warning icon, while
                    // inStock 0 gives the alert icon whatever the minimum is.
                    if (inStock <= 0)
                    {
                        icon = AppBase.getImage("alert.png");
                         stockToolTip = "Out of stock.";
                        //off stock
                    }
                    else if (inStock < minimumLevel)
                    {
                        //low stock
                        icon = AppBase.getImage("warning.png");
                        stockToolTip = "Low stock. " + inStock.ToString() + " in stock";

                    }
                }
                else if (firstStockId == multipleItemsMarker)
                {
                    //more than one item in the order
                    icon = AppBase.getImage("clear.png");
                    stockToolTip = "Multiple items, cannot display exact stock level.";

                }
            
                else if (firstStockId != multipleItemsMarker && firstStockId != Guid.Empty && firstStockControlId == Guid.Empty)
                {
                    icon = AppBase.getImage("question.png");
                        //this item is not linked to the stock items
                    stockToolTip = "The item is not linked to the stock item";
                }
                
                // The cell tooltip carries the three counts; when no lookup ran they all read 0.
                stockToolTip = "Currently in stock: " + inStock.ToString() + " Including open orders: " + inStockWithOpenOrders.ToString() + " Minimum stock level " + minimumLevel.ToString();
                    _dataGrid.Rows[Counter + e.RowIndex].Cells["colIconTag"].ToolTipText = stockToolTip;
                    _dataGrid.Rows[Counter + e.RowIndex].Cells["colIconTag"].Value = icon;
               
                Image statusIcon =null;
                string statusToolTip="";
                // nStatus is compared as text. Values other than 0 to 3 leave the status cell
                // without an icon or a tooltip.
                if (_dataGrid.Rows[Counter + e.RowIndex].Cells["nStatus"].Value.ToString() == "0")
                {
                    statusIcon = AppBase.getImage("exclamationMark.png");
                    statusToolTip = "Unpaid";
                }
                else if (_dataGrid.Rows[Counter + e.RowIndex].Cells["nStatus"].Value.ToString() == "1")
                {
                    statusIcon = AppBase.getImage("paidSign.png");
                    statusToolTip = "Paid";
                }
                else if (_dataGrid.Rows[Counter + e.RowIndex].Cells["nStatus"].Value.ToString() == "2")
                {
                    statusIcon = AppBase.getImage("returnItem.png");
                    statusToolTip = "Returned";
                }
                else if (_dataGrid.Rows[Counter + e.RowIndex].Cells["nStatus"].Value.ToString() == "3") //payment pending
                {
                    statusIcon = AppBase.getImage("PaymentPending.png");
                    statusToolTip = "PaymentPending";
                }

                _dataGrid.Rows[Counter + e.RowIndex].Cells["colPaymentStatus"].Value = statusIcon;
                _dataGrid.Rows[Counter + e.RowIndex].Cells["colPaymentStatus"].ToolTipText = statusToolTip;
                

                _dataGrid.Rows[Counter + e.RowIndex].Cells["colItems"].Value = itemDescription;
            }
        }



        /// <summary>
        /// Both overloads exist only to match the RowDeleted and TableNewRow delegate types, and
        /// each one just recomputes the summary.
        /// </summary>
        private void pointRefreshTotals(object sender, DataRowChangeEventArgs e)
        {
            refreshTotals();
        }

        private void pointRefreshTotals(object sender, DataTableNewRowEventArgs e)
        {
            refreshTotals();
        }

        /// <summary>
        /// Recomputes the summary panel from the rows in currentView, so it reflects the status
        /// filter, then refreshes the order count label from the database.
        /// </summary>
        private void refreshTotals()
        {

            ArrayList totals = new ArrayList();


            // Starting at the extremes means the first row replaces both values. If the view is
            // empty they keep these values, and the date labels are blanked below.
            DateTime earliestDate = DateTime.MaxValue;
            DateTime latestDate = DateTime.MinValue;
            int overDue = 0;

            lblTotal.Text = "";

          
            foreach (DataRowView r in this.currentView)
            {
               
                //total 
                
                totals = addToTotal(totals, new string[2] { r["fTotalCharge"].ToString(), r["cCurrency"].ToString().ToUpper().Trim() });


                // Both date columns must hold a value for every row in the view, because a DBNull
                // would fail these casts.
                DateTime receieved = (DateTime)r["dReceievedDate"];
                DateTime dispatchOn = (DateTime)r["dDispatchBy"];

                if (earliestDate > receieved)
                {
                    earliestDate = receieved;
                }
                if (latestDate < receieved)
                {
                    latestDate = receieved;
                }

                // Any order whose dispatch-by time has already passed counts as overdue, however
                // late it is.
                if (dispatchOn < DateTime.Now)
                {
                    overDue++;
                }

                
            }
            foreach (string[] sr in totals)
            {

                lblTotal.Text += double.Parse(sr[0]).ToString("N2") + " " + sr[1] + "\n\r";
            }
            
            if (earliestDate != DateTime.MaxValue)
            {
                lblEarliest.Text = earliestDate.ToString("dd MMM yyyy hh:mm");
            }
            else { lblEarliest.Text = ""; }
            if (latestDate != DateTime.MinValue)
            {
                lblLatest.Text = latestDate.ToString("dd MMM yyyy hh:mm");
            }
            else { lblLatest.Text = ""; }
            lblOverdue.Text = overDue.ToString();




            if (earliestDate != DateTime.MaxValue)
            {
                TimeSpan d = DateTime.Now - earliestDate;
                // Shows the age of the earliest order in days with two decimals; for example, 36
                // hours gives 1.5 days.
                lblDays.Text = Math.Round(d.TotalHours/24,2).ToString() + " days";
            }
            else { lblDays.Text = ""; }


            // This query takes only the connection, so these counts do not follow the status
            // filter. Each key is printed followed by its value with no decimals.
            KeyValuePair<string, double>[] orderSummary = talleNia.Data.DataWorker.OrderManagementDB.OrderBookStat(AppBase.LiveConnection);
            
            string s = "";
            
            foreach (KeyValuePair<string,double> a in orderSummary) 
            {
                s += a.Key + " " + a.Value.ToString("N0") + " ";
            }
            lblOrders.Text = s;
        }


        /// <summary>
        /// Keeps a running total per currency as string pairs [amount, currency]. For a matching
        /// currency the amount is parsed, summed and stored back in place as N2 text, and an unseen
        /// currency is appended as given. For example, adding ["4.25","USD"] to [["10.5","USD"]]
        /// leaves [["14.75","USD"]].
        /// </summary>
        private ArrayList addToTotal(ArrayList arrayOfTotals, string[] totalToAdd)
        {

            foreach (string[] s in arrayOfTotals)
            {
                if (s[1] == totalToAdd[1])
                {
                    s[0] = (double.Parse(s[0]) + double.Parse(totalToAdd[0])).ToString("N2");
                    return arrayOfTotals;
                }
            }
            arrayOfTotals.Add(totalToAdd);
            return arrayOfTotals;

        }

        #endregion

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Selects every row where any cell, hidden ones included, contains the text
        /// case-insensitively, and deselects all other rows. Because the toolbar actions work on
        /// the selection, a search decides which orders they act on. For example, "smith" selects a
        /// row whose hidden cFullName is "J Smith". Empty text leaves the current selection as it
        /// is.
        /// </summary>
        private void txtSearchBox_TextChanged(object sender, EventArgs e)
        {
            
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = Color.FromArgb(227, 201, 145);

            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.BackColor = Color.White;
            if (txtSearchBox.Text != "")
            {
                foreach (DataGridViewRow row in this._dataGrid.Rows)
                {
                    bool rowSelected = false;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            if (cell.Value.ToString().ToUpper().IndexOf(this.txtSearchBox.Text.ToUpper()) >= 0)

                            {
                                rowSelected = true;
                                break;

                            }
                        }
                    }
                    if (rowSelected)
                    {
                        
                        row.Selected = true;
                    }
                    else
                    {

                        row.Selected = false;
                    }
                }
            }
        }

        private void kryptonLabel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // The same select-all that the toolbar actions fall back to when nothing is selected.
            selectAllRows();
        }

        private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change filters the view again and recomputes the totals.
            applyOrderViewFilter();
        }

        /// <summary>
        /// PrintStamps starts disabled and is enabled only when the global setting read here equals
        /// "YES" exactly, so any other value, including a different case, keeps it off.
        /// </summary>
        private void CheckOptions()
        {
            ButtonEnabled("PrintStamps", false);
            if (this.AppBase.ApplicationSettings.GlobalStringSetting("OPTION", "DESPATCH_EXPRESS") == "YES")
            {
                //add royal mail stamps
                ButtonEnabled("PrintStamps", true);
            }
        }
    }
}
