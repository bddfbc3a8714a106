namespace talleNia.Base
{
    partial class viewDataControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(viewDataControl));
            this.InnerPanel = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnChartView = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnDataView = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnNormalView = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.selectView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.graphPanel = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.graphControl = new ZedGraph.ZedGraphControl();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.GridGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this._dataView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel.Panel)).BeginInit();
            this.InnerPanel.Panel.SuspendLayout();
            this.InnerPanel.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphPanel.Panel)).BeginInit();
            this.graphPanel.Panel.SuspendLayout();
            this.graphPanel.SuspendLayout();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGroup.Panel)).BeginInit();
            this.GridGroup.Panel.SuspendLayout();
            this.GridGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataView)).BeginInit();
            this.SuspendLayout();
            // 
            // InnerPanel
            // 
            this.InnerPanel.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnChartView,
            this.btnDataView,
            this.btnNormalView,
            this.buttonSpecHeaderGroup1});
            this.InnerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InnerPanel.Location = new System.Drawing.Point(0, 0);
            this.InnerPanel.Name = "InnerPanel";
            // 
            // InnerPanel.Panel
            // 
            this.InnerPanel.Panel.Controls.Add(this.layoutPanel);
            this.InnerPanel.Panel.Padding = new System.Windows.Forms.Padding(5);
            this.InnerPanel.Size = new System.Drawing.Size(589, 534);
            this.InnerPanel.TabIndex = 0;
            this.InnerPanel.ValuesPrimary.Description = "";
            this.InnerPanel.ValuesPrimary.Heading = "";
            this.InnerPanel.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("InnerPanel.ValuesPrimary.Image")));
            this.InnerPanel.ValuesSecondary.Description = "";
            this.InnerPanel.ValuesSecondary.Heading = "";
            this.InnerPanel.ValuesSecondary.Image = null;
            // 
            // btnChartView
            // 
            this.btnChartView.ExtraText = "";
            this.btnChartView.Image = ((System.Drawing.Image)(resources.GetObject("btnChartView.Image")));
            this.btnChartView.Text = "Chart View";
            this.btnChartView.ToolTipImage = null;
            this.btnChartView.UniqueName = "0BC36654356E42820BC36654356E4282";
            this.btnChartView.Click += new System.EventHandler(this.btnChartView_Click);
            // 
            // btnDataView
            // 
            this.btnDataView.ExtraText = "";
            this.btnDataView.Image = ((System.Drawing.Image)(resources.GetObject("btnDataView.Image")));
            this.btnDataView.Text = "Data View";
            this.btnDataView.ToolTipImage = null;
            this.btnDataView.UniqueName = "49D00090F064461949D00090F0644619";
            this.btnDataView.Click += new System.EventHandler(this.btnDataView_Click);
            // 
            // btnNormalView
            // 
            this.btnNormalView.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.btnNormalView.ExtraText = "";
            this.btnNormalView.Image = ((System.Drawing.Image)(resources.GetObject("btnNormalView.Image")));
            this.btnNormalView.Text = "Normal View";
            this.btnNormalView.ToolTipImage = null;
            this.btnNormalView.UniqueName = "C449B0B7C89A4B29C449B0B7C89A4B29";
            this.btnNormalView.Click += new System.EventHandler(this.btnNormalView_Click);
            // 
            // buttonSpecHeaderGroup1
            // 
            this.buttonSpecHeaderGroup1.ExtraText = "";
            this.buttonSpecHeaderGroup1.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecHeaderGroup1.Image")));
            this.buttonSpecHeaderGroup1.Text = "Close";
            this.buttonSpecHeaderGroup1.ToolTipImage = null;
            this.buttonSpecHeaderGroup1.UniqueName = "C33393DC879344E8C33393DC879344E8";
            this.buttonSpecHeaderGroup1.Click += new System.EventHandler(this.buttonSpecHeaderGroup1_Click);
            // 
            // layoutPanel
            // 
            this.layoutPanel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.layoutPanel.ColumnCount = 2;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.34516F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.65485F));
            this.layoutPanel.Controls.Add(this.selectView, 0, 0);
            this.layoutPanel.Controls.Add(this.graphPanel, 1, 0);
            this.layoutPanel.Controls.Add(this.gridPanel, 0, 1);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(5, 5);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.4787F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.5213F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutPanel.Size = new System.Drawing.Size(577, 494);
            this.layoutPanel.TabIndex = 0;
            // 
            // selectView
            // 
            this.selectView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectView.ImageIndex = 0;
            this.selectView.ImageList = this.imageList;
            this.selectView.Location = new System.Drawing.Point(3, 3);
            this.selectView.Name = "selectView";
            this.selectView.SelectedImageIndex = 0;
            this.selectView.Size = new System.Drawing.Size(163, 233);
            this.selectView.TabIndex = 2;
            this.selectView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.selectView_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "reportFolder.png");
            this.imageList.Images.SetKeyName(1, "report.png");
            this.imageList.Images.SetKeyName(2, "reportGroup.png");
            this.imageList.Images.SetKeyName(3, "ReportSingle.png");
            // 
            // graphPanel
            // 
            this.graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPanel.Location = new System.Drawing.Point(172, 3);
            this.graphPanel.Name = "graphPanel";
            // 
            // graphPanel.Panel
            // 
            this.graphPanel.Panel.Controls.Add(this.graphControl);
            this.graphPanel.Size = new System.Drawing.Size(402, 233);
            this.graphPanel.TabIndex = 3;
            // 
            // graphControl
            // 
            this.graphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphControl.Location = new System.Drawing.Point(0, 0);
            this.graphControl.Name = "graphControl";
            this.graphControl.ScrollGrace = 0D;
            this.graphControl.ScrollMaxX = 0D;
            this.graphControl.ScrollMaxY = 0D;
            this.graphControl.ScrollMaxY2 = 0D;
            this.graphControl.ScrollMinX = 0D;
            this.graphControl.ScrollMinY = 0D;
            this.graphControl.ScrollMinY2 = 0D;
            this.graphControl.Size = new System.Drawing.Size(400, 231);
            this.graphControl.TabIndex = 2;
            // 
            // gridPanel
            // 
            this.layoutPanel.SetColumnSpan(this.gridPanel, 2);
            this.gridPanel.Controls.Add(this.GridGroup);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(3, 242);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(571, 249);
            this.gridPanel.TabIndex = 4;
            // 
            // GridGroup
            // 
            this.GridGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridGroup.Location = new System.Drawing.Point(0, 0);
            this.GridGroup.Name = "GridGroup";
            // 
            // GridGroup.Panel
            // 
            this.GridGroup.Panel.Controls.Add(this._dataView);
            this.GridGroup.Size = new System.Drawing.Size(571, 249);
            this.GridGroup.TabIndex = 0;
            // 
            // _dataView
            // 
            this._dataView.AllowUserToAddRows = false;
            this._dataView.AllowUserToDeleteRows = false;
            this._dataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this._dataView.Location = new System.Drawing.Point(0, 0);
            this._dataView.MultiSelect = false;
            this._dataView.Name = "_dataView";
            this._dataView.ReadOnly = true;
            this._dataView.RowHeadersVisible = false;
            this._dataView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataView.Size = new System.Drawing.Size(569, 247);
            this._dataView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this._dataView.TabIndex = 1;
            // 
            // viewDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InnerPanel);
            this.Name = "viewDataControl";
            this.Size = new System.Drawing.Size(589, 534);
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel.Panel)).EndInit();
            this.InnerPanel.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel)).EndInit();
            this.InnerPanel.ResumeLayout(false);
            this.layoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphPanel.Panel)).EndInit();
            this.graphPanel.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphPanel)).EndInit();
            this.graphPanel.ResumeLayout(false);
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGroup.Panel)).EndInit();
            this.GridGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGroup)).EndInit();
            this.GridGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup InnerPanel;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        protected System.Windows.Forms.TreeView selectView;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnChartView;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnDataView;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnNormalView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup graphPanel;
        protected ZedGraph.ZedGraphControl graphControl;
        private System.Windows.Forms.Panel gridPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup GridGroup;
        protected ComponentFactory.Krypton.Toolkit.KryptonDataGridView _dataView;
        private System.Windows.Forms.ImageList imageList;
    }
}
