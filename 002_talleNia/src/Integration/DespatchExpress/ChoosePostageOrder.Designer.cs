namespace talleNia.Integration.DespatchExpress
{
    partial class ChoosePostageOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoosePostageOrder));
            this.PanelSplit = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnViewOrderDetails = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnViewTransactionDetails = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.comboCountry = new System.Windows.Forms.ComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.Cancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.lblTotalWeight = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblPackagingWeigh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtOrderWeight = new System.Windows.Forms.TextBox();
            this.comboPostalService = new System.Windows.Forms.ComboBox();
            this.comboPackagingType = new System.Windows.Forms.ComboBox();
            this.comboPackagingGroup = new System.Windows.Forms.ComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSplit.Panel)).BeginInit();
            this.PanelSplit.Panel.SuspendLayout();
            this.PanelSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPackagingWeigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel14)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSplit
            // 
            this.PanelSplit.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnViewOrderDetails,
            this.btnViewTransactionDetails});
            this.PanelSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelSplit.Location = new System.Drawing.Point(0, 0);
            this.PanelSplit.Name = "PanelSplit";
            // 
            // PanelSplit.Panel
            // 
            this.PanelSplit.Panel.Controls.Add(this.comboCountry);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel11);
            this.PanelSplit.Panel.Controls.Add(this.Cancel);
            this.PanelSplit.Panel.Controls.Add(this.btnSave);
            this.PanelSplit.Panel.Controls.Add(this.txtCost);
            this.PanelSplit.Panel.Controls.Add(this.lblTotalWeight);
            this.PanelSplit.Panel.Controls.Add(this.lblPackagingWeigh);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel15);
            this.PanelSplit.Panel.Controls.Add(this.txtOrderWeight);
            this.PanelSplit.Panel.Controls.Add(this.comboPostalService);
            this.PanelSplit.Panel.Controls.Add(this.comboPackagingType);
            this.PanelSplit.Panel.Controls.Add(this.comboPackagingGroup);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel7);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel6);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel5);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel4);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel3);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel2);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel1);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel8);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel9);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel10);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel12);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel13);
            this.PanelSplit.Panel.Controls.Add(this.kryptonLabel14);
            this.PanelSplit.Size = new System.Drawing.Size(523, 338);
            this.PanelSplit.TabIndex = 0;
            this.PanelSplit.Text = "Packaging And Postage";
            this.PanelSplit.ValuesPrimary.Description = "";
            this.PanelSplit.ValuesPrimary.Heading = "Packaging And Postage";
            this.PanelSplit.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("PanelSplit.ValuesPrimary.Image")));
            this.PanelSplit.ValuesSecondary.Description = "";
            this.PanelSplit.ValuesSecondary.Heading = "";
            this.PanelSplit.ValuesSecondary.Image = null;
            // 
            // btnViewOrderDetails
            // 
            this.btnViewOrderDetails.ExtraText = "";
            this.btnViewOrderDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnViewOrderDetails.Image")));
            this.btnViewOrderDetails.Text = "Order Details";
            this.btnViewOrderDetails.ToolTipImage = null;
            this.btnViewOrderDetails.UniqueName = "68C129C0007F48E968C129C0007F48E9";
            this.btnViewOrderDetails.Click += new System.EventHandler(this.btnViewOrderDetails_Click);
            // 
            // btnViewTransactionDetails
            // 
            this.btnViewTransactionDetails.ExtraText = "";
            this.btnViewTransactionDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnViewTransactionDetails.Image")));
            this.btnViewTransactionDetails.Text = "Transaction Details";
            this.btnViewTransactionDetails.ToolTipImage = null;
            this.btnViewTransactionDetails.UniqueName = "829F098281C346EE829F098281C346EE";
            this.btnViewTransactionDetails.Click += new System.EventHandler(this.btnViewTransactionDetails_Click);
            // 
            // comboCountry
            // 
            this.comboCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(236)))), ((int)(((byte)(244)))));
            this.comboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCountry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboCountry.FormattingEnabled = true;
            this.comboCountry.Location = new System.Drawing.Point(126, 93);
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.Size = new System.Drawing.Size(139, 21);
            this.comboCountry.TabIndex = 18;
            this.comboCountry.SelectedIndexChanged += new System.EventHandler(this.comboCountry_SelectedIndexChanged);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(6, 98);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(50, 16);
            this.kryptonLabel11.TabIndex = 17;
            this.kryptonLabel11.Text = "Country";
            this.kryptonLabel11.Values.ExtraText = "";
            this.kryptonLabel11.Values.Image = null;
            this.kryptonLabel11.Values.Text = "Country";
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(21, 259);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 41);
            this.Cancel.TabIndex = 16;
            this.Cancel.Text = "&Cancel";
            this.Cancel.Values.ExtraText = "";
            this.Cancel.Values.Image = null;
            this.Cancel.Values.ImageStates.ImageCheckedNormal = null;
            this.Cancel.Values.ImageStates.ImageCheckedPressed = null;
            this.Cancel.Values.ImageStates.ImageCheckedTracking = null;
            this.Cancel.Values.Text = "&Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(421, 259);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 41);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "&Save";
            this.btnSave.Values.ExtraText = "";
            this.btnSave.Values.Image = null;
            this.btnSave.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSave.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSave.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSave.Values.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCost
            // 
            this.txtCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCost.Location = new System.Drawing.Point(404, 219);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(103, 20);
            this.txtCost.TabIndex = 14;
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.lblTotalWeight.Location = new System.Drawing.Point(404, 186);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new System.Drawing.Size(8, 8);
            this.lblTotalWeight.TabIndex = 13;
            this.lblTotalWeight.Values.ExtraText = "";
            this.lblTotalWeight.Values.Image = null;
            this.lblTotalWeight.Values.Text = "";
            // 
            // lblPackagingWeigh
            // 
            this.lblPackagingWeigh.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.lblPackagingWeigh.Location = new System.Drawing.Point(404, 157);
            this.lblPackagingWeigh.Name = "lblPackagingWeigh";
            this.lblPackagingWeigh.Size = new System.Drawing.Size(8, 8);
            this.lblPackagingWeigh.TabIndex = 12;
            this.lblPackagingWeigh.Values.ExtraText = "";
            this.lblPackagingWeigh.Values.Image = null;
            this.lblPackagingWeigh.Values.Text = "";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(239, 138);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(42, 16);
            this.kryptonLabel15.TabIndex = 11;
            this.kryptonLabel15.Text = "grams";
            this.kryptonLabel15.Values.ExtraText = "";
            this.kryptonLabel15.Values.Image = null;
            this.kryptonLabel15.Values.Text = "grams";
            // 
            // txtOrderWeight
            // 
            this.txtOrderWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderWeight.Location = new System.Drawing.Point(126, 134);
            this.txtOrderWeight.Name = "txtOrderWeight";
            this.txtOrderWeight.Size = new System.Drawing.Size(100, 20);
            this.txtOrderWeight.TabIndex = 10;
            this.txtOrderWeight.TextChanged += new System.EventHandler(this.txtOrderWeight_TextChanged);
            // 
            // comboPostalService
            // 
            this.comboPostalService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(236)))), ((int)(((byte)(244)))));
            this.comboPostalService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPostalService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboPostalService.FormattingEnabled = true;
            this.comboPostalService.Location = new System.Drawing.Point(126, 59);
            this.comboPostalService.Name = "comboPostalService";
            this.comboPostalService.Size = new System.Drawing.Size(381, 21);
            this.comboPostalService.TabIndex = 9;
            this.comboPostalService.SelectedIndexChanged += new System.EventHandler(this.comboPostalService_SelectedIndexChanged);
            // 
            // comboPackagingType
            // 
            this.comboPackagingType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(236)))), ((int)(((byte)(244)))));
            this.comboPackagingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPackagingType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboPackagingType.FormattingEnabled = true;
            this.comboPackagingType.Location = new System.Drawing.Point(372, 21);
            this.comboPackagingType.Name = "comboPackagingType";
            this.comboPackagingType.Size = new System.Drawing.Size(139, 21);
            this.comboPackagingType.TabIndex = 8;
            this.comboPackagingType.SelectedIndexChanged += new System.EventHandler(this.comboPackagingType_SelectedIndexChanged);
            // 
            // comboPackagingGroup
            // 
            this.comboPackagingGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(236)))), ((int)(((byte)(244)))));
            this.comboPackagingGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPackagingGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboPackagingGroup.FormattingEnabled = true;
            this.comboPackagingGroup.Location = new System.Drawing.Point(126, 21);
            this.comboPackagingGroup.Name = "comboPackagingGroup";
            this.comboPackagingGroup.Size = new System.Drawing.Size(139, 21);
            this.comboPackagingGroup.TabIndex = 7;
            this.comboPackagingGroup.SelectedIndexChanged += new System.EventHandler(this.comboPackagingGroup_SelectedIndexChanged);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(297, 223);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(66, 16);
            this.kryptonLabel7.TabIndex = 6;
            this.kryptonLabel7.Text = "Postal cost";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "Postal cost";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(297, 192);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(71, 16);
            this.kryptonLabel6.TabIndex = 5;
            this.kryptonLabel6.Text = "Total weight";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "Total weight";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(297, 160);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(99, 16);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Text = "Packaging weight";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Packaging weight";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(9, 138);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(105, 16);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Text = "Order items weight";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Order items weight";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(6, 60);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(83, 16);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Text = "Postal Service";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Postal Service";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(275, 23);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(91, 16);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Text = "Packaging Type";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Packaging Type";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 21);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(98, 16);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Packaging Group";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Packaging Group";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(297, 223);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(66, 16);
            this.kryptonLabel8.TabIndex = 6;
            this.kryptonLabel8.Text = "Postal cost";
            this.kryptonLabel8.Values.ExtraText = "";
            this.kryptonLabel8.Values.Image = null;
            this.kryptonLabel8.Values.Text = "Postal cost";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(297, 192);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(71, 16);
            this.kryptonLabel9.TabIndex = 5;
            this.kryptonLabel9.Text = "Total weight";
            this.kryptonLabel9.Values.ExtraText = "";
            this.kryptonLabel9.Values.Image = null;
            this.kryptonLabel9.Values.Text = "Total weight";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(297, 160);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(99, 16);
            this.kryptonLabel10.TabIndex = 4;
            this.kryptonLabel10.Text = "Packaging weight";
            this.kryptonLabel10.Values.ExtraText = "";
            this.kryptonLabel10.Values.Image = null;
            this.kryptonLabel10.Values.Text = "Packaging weight";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(6, 64);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(83, 16);
            this.kryptonLabel12.TabIndex = 2;
            this.kryptonLabel12.Text = "Postal Service";
            this.kryptonLabel12.Values.ExtraText = "";
            this.kryptonLabel12.Values.Image = null;
            this.kryptonLabel12.Values.Text = "Postal Service";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(275, 21);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(91, 16);
            this.kryptonLabel13.TabIndex = 1;
            this.kryptonLabel13.Text = "Packaging Type";
            this.kryptonLabel13.Values.ExtraText = "";
            this.kryptonLabel13.Values.Image = null;
            this.kryptonLabel13.Values.Text = "Packaging Type";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(6, 21);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(98, 16);
            this.kryptonLabel14.TabIndex = 0;
            this.kryptonLabel14.Text = "Packaging Group";
            this.kryptonLabel14.Values.ExtraText = "";
            this.kryptonLabel14.Values.Image = null;
            this.kryptonLabel14.Values.Text = "Packaging Group";
            // 
            // ChoosePostageOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 338);
            this.Controls.Add(this.PanelSplit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChoosePostageOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Postage Order";
            ((System.ComponentModel.ISupportInitialize)(this.PanelSplit.Panel)).EndInit();
            this.PanelSplit.Panel.ResumeLayout(false);
            this.PanelSplit.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSplit)).EndInit();
            this.PanelSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPackagingWeigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel14)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup PanelSplit;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnViewOrderDetails;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnViewTransactionDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private System.Windows.Forms.TextBox txtOrderWeight;
        private System.Windows.Forms.ComboBox comboPostalService;
        private System.Windows.Forms.ComboBox comboPackagingType;
        private System.Windows.Forms.ComboBox comboPackagingGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalWeight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPackagingWeigh;
        private System.Windows.Forms.TextBox txtCost;
        private ComponentFactory.Krypton.Toolkit.KryptonButton Cancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private System.Windows.Forms.ComboBox comboCountry;
    }
}
