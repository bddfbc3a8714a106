namespace talleNia.Windows
{
    partial class frmProcessOrder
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblOrder = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.lblPostage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDates = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gridItems = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.lblDispatchID = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDispatchID = new System.Windows.Forms.TextBox();
            this.lblTracking = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtTrackingNumber = new System.Windows.Forms.TextBox();
            this.btnProcess = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblOrder, this.txtCustomer, this.lblPostage, this.lblDates, this.gridItems, this.lblDispatchID,
            this.txtDispatchID, this.lblTracking, this.txtTrackingNumber, this.btnProcess, this.btnNext, this.btnCancel});
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // lblOrder
            // 
            this.lblOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOrder.Location = new System.Drawing.Point(12, 10);
            this.lblOrder.Name = "lblOrder";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(12, 35);
            this.txtCustomer.Multiline = true;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCustomer.Size = new System.Drawing.Size(300, 130);
            this.txtCustomer.TabStop = false;
            // 
            // lblPostage
            // 
            this.lblPostage.AutoSize = false;
            this.lblPostage.Location = new System.Drawing.Point(325, 35);
            this.lblPostage.Name = "lblPostage";
            this.lblPostage.Size = new System.Drawing.Size(300, 130);
            this.lblPostage.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblDates
            // 
            this.lblDates.Location = new System.Drawing.Point(12, 172);
            this.lblDates.Name = "lblDates";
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
            this.gridItems.Columns[4].HeaderText = "Total";
            this.gridItems.Location = new System.Drawing.Point(12, 195);
            this.gridItems.Name = "gridItems";
            this.gridItems.ReadOnly = true;
            this.gridItems.RowHeadersVisible = false;
            this.gridItems.Size = new System.Drawing.Size(613, 150);
            this.gridItems.TabStop = false;
            // 
            // lblDispatchID
            // 
            this.lblDispatchID.Location = new System.Drawing.Point(12, 360);
            this.lblDispatchID.Name = "lblDispatchID";
            this.lblDispatchID.Text = "Dispatch ID";
            // 
            // txtDispatchID
            // 
            this.txtDispatchID.Location = new System.Drawing.Point(180, 357);
            this.txtDispatchID.Name = "txtDispatchID";
            this.txtDispatchID.Size = new System.Drawing.Size(445, 20);
            this.txtDispatchID.TabIndex = 2;
            // 
            // lblTracking
            // 
            this.lblTracking.Location = new System.Drawing.Point(12, 388);
            this.lblTracking.Name = "lblTracking";
            this.lblTracking.Text = "Tracking number";
            // 
            // txtTrackingNumber
            // 
            this.txtTrackingNumber.Location = new System.Drawing.Point(180, 385);
            this.txtTrackingNumber.Name = "txtTrackingNumber";
            this.txtTrackingNumber.Size = new System.Drawing.Size(445, 20);
            this.txtTrackingNumber.TabIndex = 3;
            // 
            // btnProcess
            // 
            this.btnProcess.Location = new System.Drawing.Point(255, 425);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(150, 28);
            this.btnProcess.TabIndex = 4;
            this.btnProcess.Text = "Process and dispatch";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnNext
            // 
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnNext.Location = new System.Drawing.Point(415, 425);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 28);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "Next order";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnCancel.Location = new System.Drawing.Point(525, 425);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // frmProcessOrder
            // 
            this.AcceptButton = this.btnProcess;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 465);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Process order";
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOrder;
        private System.Windows.Forms.TextBox txtCustomer;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPostage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDates;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gridItems;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDispatchID;
        private System.Windows.Forms.TextBox txtDispatchID;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTracking;
        private System.Windows.Forms.TextBox txtTrackingNumber;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnProcess;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNext;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
    }
}
