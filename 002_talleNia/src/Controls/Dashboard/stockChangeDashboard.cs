/*
 * Stock-consumption dashboard that loads its selection tree from stockChange.xml in the configured
 * dashboards directory and draws a graph for the chosen entry. Setup happens in Init, not the
 * constructor, so Init must run before any tree selection can occur. When a node carrying a
 * dashboardSelection.menuItem tag is selected, the shared dashBoardEngine builds a DataTable from
 * the OLEDB connection, this control's _dataView and a MaximumLevelMultiplier setting. It then
 * turns that table into a graph whose pane replaces the one in graphControl.
 */
using talleNia.Base;
using talleNia.Utils;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Navigator;
using System.Data;
using System.Data.SqlClient;

namespace talleNia.Controls.Dashboard
{
    public class stockChangeDashboard : talleNia.Base.viewDataControl
    {
        private ApplicationBase AppBase;
        #region startup

        /// <summary>
        /// One engine per control instance; Clone builds a fresh control and so a fresh engine.
        /// </summary>
        private dashboardSelection dashBoardEngine = new dashboardSelection();
        public stockChangeDashboard(ApplicationBase appBase)
        {
            AppBase = appBase;
        }

        /// <summary>
        /// Runs the designer setup first, then fills the tree from dashboardsDir plus
        /// "\stockChange.xml".
        /// </summary>
        public override void Init()
        {
            InitializeComponent();
            this.fillTree(AppBase.ApplicationSettings.dashboardsDir + @"\stockChange.xml", AppBase);
        }

        public override string title
        {
            get
            {
                return "Stock Consumption";
            }
        }

        #endregion


        #region data binding
        /// <summary>
        /// Nothing is bound up front; data is fetched on each tree selection instead.
        /// </summary>
        public override void bindData()
        {
            return;
        }

        /// <summary>
        /// The copy shares AppBase but has not had Init called, so its tree is empty until it is.
        /// </summary>
        public override object Clone()
        {
            return new stockChangeDashboard(AppBase);
        }
        #endregion

        #region events

        /// <summary>
        /// Nodes with no Tag are ignored; a tagged node whose Tag is not a menuItem makes the cast
        /// throw.
        /// </summary>
        public override void selectView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            codeHelper helper = new codeHelper();
            if (selectView.SelectedNode != null)
            {
                if (selectView.SelectedNode.Tag != null)
                {
                    dashboardSelection.menuItem item = (dashboardSelection.menuItem)selectView.SelectedNode.Tag;
                    // The multiplier travels as one "key=value" line, so a setting of 2 becomes
                    // "MaximumLevelMultiplier=2" before createKeyValueFromLine parses it.
                    DataTable data = dashBoardEngine.buildDataTableFromDashBoardItem(item, AppBase.ApplicationSettings.ConnectionStringOLEDB, this._dataView, helper.createKeyValueFromLine("MaximumLevelMultiplier=" + AppBase.ApplicationSettings.maximumLevelMultiplier.ToString()));                  
                    graphControl.GraphPane = dashBoardEngine.fillGraph(data, item).GraphPane;                    
                    // Dock = Fill then sizes the graph to its parent, overriding the one-pixel
                    // width change, and Invalidate repaints with the new pane.
                    graphControl.Width += 1;
                    graphControl.Dock = DockStyle.Fill;
                    graphControl.Invalidate();
                }
            }
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts the inherited InnerPanel and graphControl; each BeginInit and SuspendLayout here
        /// is paired with EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(stockChangeDashboard));
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel.Panel)).BeginInit();
            this.InnerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // InnerPanel
            // 
            this.InnerPanel.Size = new System.Drawing.Size(976, 474);
            this.InnerPanel.ValuesPrimary.Description = "";
            this.InnerPanel.ValuesPrimary.Heading = "";
            this.InnerPanel.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("InnerPanel.ValuesPrimary.Image")));
            this.InnerPanel.ValuesSecondary.Description = "";
            this.InnerPanel.ValuesSecondary.Heading = "";
            this.InnerPanel.ValuesSecondary.Image = null;
            // 
            // graphControl
            // 
            this.graphControl.Size = new System.Drawing.Size(674, 202);
            // 
            // stockChangeDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "stockChangeDashboard";
            this.Size = new System.Drawing.Size(976, 474);
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel)).EndInit();
            this.InnerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
