namespace talleNia.Controls.Widgets
{
    partial class DispatchGroupWidget
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DispatchGroupWidget));
            this.MainPanel = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnProcess = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnDispatchExpress = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnPrintLabels = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnPrintInvoices = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this._DataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackaging = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPostageCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.animator = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.worker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel.Panel)).BeginInit();
            this.MainPanel.Panel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnProcess,
            this.btnDispatchExpress,
            this.btnPrintLabels,
            this.btnPrintInvoices});
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            // 
            // MainPanel.Panel
            // 
            this.MainPanel.Panel.Controls.Add(this._DataGrid);
            this.MainPanel.Size = new System.Drawing.Size(634, 64);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Text = "Heading";
            this.MainPanel.ValuesPrimary.Description = "";
            this.MainPanel.ValuesPrimary.Heading = "Heading";
            this.MainPanel.ValuesPrimary.Image = null;
            this.MainPanel.ValuesSecondary.Description = "";
            this.MainPanel.ValuesSecondary.Heading = "";
            this.MainPanel.ValuesSecondary.Image = null;
            // 
            // btnProcess
            // 
            this.btnProcess.ExtraText = "";
            this.btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.Image")));
            this.btnProcess.Text = "View";
            this.btnProcess.ToolTipImage = null;
            this.btnProcess.UniqueName = "AEF6D4FF204D4B1EAEF6D4FF204D4B1E";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnDispatchExpress
            // 
            this.btnDispatchExpress.ExtraText = "";
            this.btnDispatchExpress.Image = ((System.Drawing.Image)(resources.GetObject("btnDispatchExpress.Image")));
            this.btnDispatchExpress.Text = "Print Stamps";
            this.btnDispatchExpress.ToolTipImage = null;
            this.btnDispatchExpress.UniqueName = "EE56A308B65D48E4EE56A308B65D48E4";
            this.btnDispatchExpress.Click += new System.EventHandler(this.btnDispatchExpress_Click);
            // 
            // btnPrintLabels
            // 
            this.btnPrintLabels.ExtraText = "";
            this.btnPrintLabels.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLabels.Image")));
            this.btnPrintLabels.Text = "Print Labels";
            this.btnPrintLabels.ToolTipImage = null;
            this.btnPrintLabels.UniqueName = "24F1475D6ED84E0E24F1475D6ED84E0E";
            this.btnPrintLabels.Click += new System.EventHandler(this.btnPrintLabels_Click);
            // 
            // btnPrintInvoices
            // 
            this.btnPrintInvoices.ExtraText = "";
            this.btnPrintInvoices.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintInvoices.Image")));
            this.btnPrintInvoices.Text = "Print Invoices";
            this.btnPrintInvoices.ToolTipImage = null;
            this.btnPrintInvoices.UniqueName = "33D717403D3F40CF33D717403D3F40CF";
            this.btnPrintInvoices.Click += new System.EventHandler(this.btnPrintInvoices_Click);
            // 
            // _DataGrid
            // 
            this._DataGrid.AllowUserToAddRows = false;
            this._DataGrid.AllowUserToDeleteRows = false;
            this._DataGrid.AllowUserToResizeColumns = false;
            this._DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._DataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrderID,
            this.colService,
            this.colPackaging,
            this.colWeight,
            this.colPostageCost,
            this.colStatus,
            this.colStatusInt});
            this._DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._DataGrid.Location = new System.Drawing.Point(0, 0);
            this._DataGrid.MultiSelect = false;
            this._DataGrid.Name = "_DataGrid";
            this._DataGrid.RowHeadersVisible = false;
            this._DataGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._DataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DataGrid.Size = new System.Drawing.Size(632, 34);
            this._DataGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DataGrid.TabIndex = 0;
            this._DataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._DataGrid_CellClick);
            // 
            // colOrderID
            // 
            this.colOrderID.HeaderText = "OrderId";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.Visible = false;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colService.FillWeight = 30F;
            this.colService.HeaderText = "Service";
            this.colService.Name = "colService";
            // 
            // colPackaging
            // 
            this.colPackaging.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPackaging.FillWeight = 20F;
            this.colPackaging.HeaderText = "Packaging";
            this.colPackaging.Name = "colPackaging";
            // 
            // colWeight
            // 
            this.colWeight.HeaderText = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.Width = 80;
            // 
            // colPostageCost
            // 
            this.colPostageCost.HeaderText = "Postage Cost";
            this.colPostageCost.Name = "colPostageCost";
            this.colPostageCost.Width = 80;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.FillWeight = 50F;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colStatusInt
            // 
            this.colStatusInt.HeaderText = "colStatus";
            this.colStatusInt.Name = "colStatusInt";
            this.colStatusInt.Visible = false;
            // 
            // animator
            // 
            this.animator.WorkerReportsProgress = true;
            this.animator.WorkerSupportsCancellation = true;
            this.animator.DoWork += new System.ComponentModel.DoWorkEventHandler(this.animator_DoWork);
            this.animator.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.animator_ProgressChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "work1.png");
            this.imageList1.Images.SetKeyName(1, "work2.png");
            this.imageList1.Images.SetKeyName(2, "work3.png");
            this.imageList1.Images.SetKeyName(3, "work4.png");
            this.imageList1.Images.SetKeyName(4, "work5.png");
            this.imageList1.Images.SetKeyName(5, "work6.png");
            this.imageList1.Images.SetKeyName(6, "work7.png");
            this.imageList1.Images.SetKeyName(7, "work8.png");
            this.imageList1.Images.SetKeyName(8, "work9.png");
            this.imageList1.Images.SetKeyName(9, "work10.png");
            this.imageList1.Images.SetKeyName(10, "work11.png");
            this.imageList1.Images.SetKeyName(11, "work12.png");
            this.imageList1.Images.SetKeyName(12, "work13.png");
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            // 
            // DispatchGroupWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.Name = "DispatchGroupWidget";
            this.Size = new System.Drawing.Size(634, 64);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel.Panel)).EndInit();
            this.MainPanel.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup MainPanel;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnProcess;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnDispatchExpress;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnPrintLabels;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnPrintInvoices;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _DataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackaging;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPostageCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusInt;
        private System.ComponentModel.BackgroundWorker animator;
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.BackgroundWorker worker;
    }
}
