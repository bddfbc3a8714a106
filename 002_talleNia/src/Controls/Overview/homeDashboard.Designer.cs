namespace talleNia.controls.overview
{
    partial class homeDashboard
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
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupOrderBook = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this._orderBook = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.groupPerformance = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this._performance = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.groupBestSellers = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this._bestSellers = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.groupSales = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.groupLowStock = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this._lowStock = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.graphSales = new ZedGraph.ZedGraphControl();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderBook)).BeginInit();
            this.groupOrderBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._orderBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPerformance)).BeginInit();
            this.groupPerformance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._performance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBestSellers)).BeginInit();
            this.groupBestSellers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bestSellers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSales)).BeginInit();
            this.groupSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupLowStock)).BeginInit();
            this.groupLowStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lowStock)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this.layoutPanel);
            this.innerPanel.Padding = new System.Windows.Forms.Padding(5);
            this.innerPanel.Size = new System.Drawing.Size(976, 560);
            // 
            // controlTitle
            // 
            this.controlTitle.Values.Heading = "";
            // 
            // layoutPanel
            // 
            this.layoutPanel.ColumnCount = 3;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.layoutPanel.Controls.Add(this.groupOrderBook, 0, 0);
            this.layoutPanel.Controls.Add(this.groupPerformance, 1, 0);
            this.layoutPanel.Controls.Add(this.groupBestSellers, 2, 0);
            this.layoutPanel.Controls.Add(this.groupSales, 0, 1);
            this.layoutPanel.Controls.Add(this.groupLowStock, 2, 1);
            this.layoutPanel.SetColumnSpan(this.groupSales, 2);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.layoutPanel.TabIndex = 0;
            // 
            // groupOrderBook
            // 
            this.groupOrderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupOrderBook.Name = "groupOrderBook";
            this.groupOrderBook.Panel.Controls.Add(this._orderBook);
            this.groupOrderBook.TabIndex = 0;
            this.groupOrderBook.ValuesPrimary.Heading = "Order book";
            this.groupOrderBook.ValuesPrimary.Image = null;
            // 
            // _orderBook
            // 
            this._orderBook.AllowUserToAddRows = false;
            this._orderBook.AllowUserToDeleteRows = false;
            this._orderBook.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._orderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this._orderBook.Name = "_orderBook";
            this._orderBook.ReadOnly = true;
            this._orderBook.RowHeadersVisible = false;
            this._orderBook.TabIndex = 0;
            // 
            // groupPerformance
            // 
            this.groupPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPerformance.Name = "groupPerformance";
            this.groupPerformance.Panel.Controls.Add(this._performance);
            this.groupPerformance.TabIndex = 1;
            this.groupPerformance.ValuesPrimary.Heading = "Sales performance";
            this.groupPerformance.ValuesPrimary.Image = null;
            // 
            // _performance
            // 
            this._performance.AllowUserToAddRows = false;
            this._performance.AllowUserToDeleteRows = false;
            this._performance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._performance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._performance.Name = "_performance";
            this._performance.ReadOnly = true;
            this._performance.RowHeadersVisible = false;
            this._performance.TabIndex = 0;
            // 
            // groupBestSellers
            // 
            this.groupBestSellers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBestSellers.Name = "groupBestSellers";
            this.groupBestSellers.Panel.Controls.Add(this._bestSellers);
            this.groupBestSellers.TabIndex = 2;
            this.groupBestSellers.ValuesPrimary.Heading = "Best sellers";
            this.groupBestSellers.ValuesPrimary.Image = null;
            // 
            // _bestSellers
            // 
            this._bestSellers.AllowUserToAddRows = false;
            this._bestSellers.AllowUserToDeleteRows = false;
            this._bestSellers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._bestSellers.Dock = System.Windows.Forms.DockStyle.Fill;
            this._bestSellers.Name = "_bestSellers";
            this._bestSellers.ReadOnly = true;
            this._bestSellers.RowHeadersVisible = false;
            this._bestSellers.TabIndex = 0;
            // 
            // groupSales
            // 
            this.groupSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSales.Name = "groupSales";
            this.groupSales.Panel.Controls.Add(this.graphSales);
            this.groupSales.TabIndex = 3;
            this.groupSales.ValuesPrimary.Heading = "Sales per day";
            this.groupSales.ValuesPrimary.Image = null;
            // 
            // groupLowStock
            // 
            this.groupLowStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLowStock.Name = "groupLowStock";
            this.groupLowStock.Panel.Controls.Add(this._lowStock);
            this.groupLowStock.TabIndex = 4;
            this.groupLowStock.ValuesPrimary.Heading = "Low stock";
            this.groupLowStock.ValuesPrimary.Image = null;
            // 
            // _lowStock
            // 
            this._lowStock.AllowUserToAddRows = false;
            this._lowStock.AllowUserToDeleteRows = false;
            this._lowStock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._lowStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lowStock.Name = "_lowStock";
            this._lowStock.ReadOnly = true;
            this._lowStock.RowHeadersVisible = false;
            this._lowStock.TabIndex = 0;
            // 
            // graphSales
            // 
            this.graphSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphSales.Name = "graphSales";
            this.graphSales.TabIndex = 0;
            // 
            // homeDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "homeDashboard";
            this.Size = new System.Drawing.Size(976, 595);
            ((System.ComponentModel.ISupportInitialize)(this._orderBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderBook)).EndInit();
            this.groupOrderBook.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._performance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPerformance)).EndInit();
            this.groupPerformance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._bestSellers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBestSellers)).EndInit();
            this.groupBestSellers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupSales)).EndInit();
            this.groupSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._lowStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLowStock)).EndInit();
            this.groupLowStock.ResumeLayout(false);
            this.layoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup groupOrderBook;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _orderBook;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup groupPerformance;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _performance;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup groupBestSellers;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _bestSellers;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup groupSales;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup groupLowStock;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _lowStock;
        private ZedGraph.ZedGraphControl graphSales;
    }
}
