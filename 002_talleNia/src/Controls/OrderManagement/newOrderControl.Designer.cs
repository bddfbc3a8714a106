namespace talleNia.Controls.OrderManagement
{
    partial class newOrderControl
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblEmail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblAddress = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPostCode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblCountry = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboCountry = new System.Windows.Forms.ComboBox();
            this.lblCurrency = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.chkPaid = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblItems = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnAddItem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemoveItem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.gridItems = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.lblPostage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPostage = new System.Windows.Forms.TextBox();
            this.lblTotal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblSaved = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblName, this.txtName, this.lblEmail, this.txtEmail, this.lblAddress, this.txtAddress, this.lblPostCode, this.txtPostCode, this.lblCountry, this.comboCountry, this.lblCurrency, this.txtCurrency, this.chkPaid, this.lblItems, this.btnAddItem, this.btnRemoveItem, this.gridItems, this.lblPostage, this.txtPostage, this.lblTotal, this.lblSaved});
            this.innerPanel.Padding = new System.Windows.Forms.Padding(10);
            // 
            // controlTitle
            // 
            this.controlTitle.Size = new System.Drawing.Size(897, 20);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 23);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(140, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(20, 53);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "Email address";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(140, 50);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 20);
            this.txtEmail.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(20, 83);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Shipping address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(140, 80);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(300, 80);
            this.txtAddress.TabIndex = 2;
            // 
            // lblPostCode
            // 
            this.lblPostCode.Location = new System.Drawing.Point(20, 173);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Text = "Post code";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(140, 170);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(300, 20);
            this.txtPostCode.TabIndex = 3;
            // 
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(20, 203);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Text = "Country";
            // 
            // comboCountry
            // 
            this.comboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCountry.Location = new System.Drawing.Point(140, 200);
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.Size = new System.Drawing.Size(300, 21);
            this.comboCountry.TabIndex = 4;
            this.comboCountry.SelectedIndexChanged += new System.EventHandler(this.comboCountry_SelectedIndexChanged);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(20, 233);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(140, 230);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 5;
            this.txtCurrency.TextChanged += new System.EventHandler(this.RefreshTotal);
            // 
            // chkPaid
            // 
            this.chkPaid.Location = new System.Drawing.Point(140, 260);
            this.chkPaid.Name = "chkPaid";
            this.chkPaid.TabIndex = 6;
            this.chkPaid.Text = "Paid";
            // 
            // lblItems
            // 
            this.lblItems.Location = new System.Drawing.Point(20, 298);
            this.lblItems.Name = "lblItems";
            this.lblItems.Text = "Items";
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(140, 290);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(100, 26);
            this.btnAddItem.TabIndex = 7;
            this.btnAddItem.Text = "Add item";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.Location = new System.Drawing.Point(250, 290);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(100, 26);
            this.btnRemoveItem.TabIndex = 8;
            this.btnRemoveItem.Text = "Remove item";
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItems.ColumnCount = 5;
            this.gridItems.Columns[0].HeaderText = "Item number";
            this.gridItems.Columns[1].HeaderText = "Item";
            this.gridItems.Columns[1].FillWeight = 250F;
            this.gridItems.Columns[2].HeaderText = "Quantity";
            this.gridItems.Columns[3].HeaderText = "Price";
            this.gridItems.Columns[3].DefaultCellStyle.Format = "N2";
            this.gridItems.Columns[4].HeaderText = "Total";
            this.gridItems.Columns[4].DefaultCellStyle.Format = "N2";
            this.gridItems.Location = new System.Drawing.Point(20, 325);
            this.gridItems.Name = "gridItems";
            this.gridItems.ReadOnly = true;
            this.gridItems.RowHeadersVisible = false;
            this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItems.Size = new System.Drawing.Size(640, 180);
            this.gridItems.TabIndex = 9;
            // 
            // lblPostage
            // 
            this.lblPostage.Location = new System.Drawing.Point(20, 523);
            this.lblPostage.Name = "lblPostage";
            this.lblPostage.Text = "Postage charged";
            // 
            // txtPostage
            // 
            this.txtPostage.Location = new System.Drawing.Point(140, 520);
            this.txtPostage.Name = "txtPostage";
            this.txtPostage.Size = new System.Drawing.Size(100, 20);
            this.txtPostage.TabIndex = 10;
            this.txtPostage.TextChanged += new System.EventHandler(this.RefreshTotal);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(20, 555);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblSaved
            // 
            this.lblSaved.Location = new System.Drawing.Point(20, 585);
            this.lblSaved.Name = "lblSaved";
            // 
            // newOrderControl
            // 
            this.Name = "newOrderControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            this.innerPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblName;
        private System.Windows.Forms.TextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPostCode;
        private System.Windows.Forms.TextBox txtPostCode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCountry;
        private System.Windows.Forms.ComboBox comboCountry;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCurrency;
        private System.Windows.Forms.TextBox txtCurrency;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkPaid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblItems;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddItem;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemoveItem;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gridItems;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPostage;
        private System.Windows.Forms.TextBox txtPostage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSaved;
    }
}
