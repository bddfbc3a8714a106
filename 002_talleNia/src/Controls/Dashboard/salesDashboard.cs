/*
 * Sales dashboard view built on viewDataControl, keeping the application object from its
 * constructor and using its settings both to load the tree and to query data. Init must run before
 * the tree has entries: it applies this class's sizes and fills the tree from salesDashboard.xml
 * in the configured dashboards directory. Picking a tagged node passes its menu item, the
 * connection string and the grid to dashboardSelection to get a table, then shows a chart pane
 * built from that table.
 */
using System.Data;
using System.Windows.Forms;
using ZedGraph;
using talleNia.Base;
using talleNia.Utils;

namespace talleNia.Controls.Dashboard
{
    public partial class salesDashboard : viewDataControl  
    {    
        private ApplicationBase AppBase;
        dashboardSelection dashBoardEngine = new dashboardSelection();
        public salesDashboard(ApplicationBase appBase):base()
        {
          AppBase = appBase; 
        }

        public override void Init()
        {
             // Sizes from this InitializeComponent take effect only once Init is called, since the
             // constructor runs only the base one.
             InitializeComponent();
             this.fillTree(this.AppBase.ApplicationSettings.dashboardsDir + "\\salesDashboard.xml", AppBase);
        }

        public override string title
        {
            get
            {
                return ("Sales Dashboard");
            }
        }

        public override void selectView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            codeHelper lHelper = new codeHelper();
 
            if (selectView.SelectedNode != null)
            {
                // Untagged nodes carry no menu item, so selecting them does nothing.
                if (selectView.SelectedNode.Tag != null)
                {
                    dashboardSelection.menuItem item = (dashboardSelection.menuItem)(selectView.SelectedNode.Tag);
                    // The last argument is one key-value line, "MaximumLevelMultiplier=" followed
                    // by the configured setting, parsed by codeHelper.
                    System.Data.DataTable refTable = dashBoardEngine.buildDataTableFromDashBoardItem(item, AppBase.ApplicationSettings.OrderManagamentConnectonStringOLEDB, _dataView, lHelper.createKeyValueFromLine("MaximumLevelMultiplier=" +  AppBase.ApplicationSettings.maximumLevelMultiplier.ToString()));
                    graphControl.GraphPane = dashBoardEngine.fillGraph(refTable, item).GraphPane;

                    // Nudging the width puts the control through a resize with the new pane, and
                    // re-docking restores the fill layout before Invalidate asks for a repaint.
                    graphControl.Width = graphControl.Width + 1;
                    graphControl.Dock = DockStyle.Fill;
                    graphControl.Invalidate();

                }
            }
        
        }

        public override void bindData()
        { 
        }

        public override object Clone()
        {
            // The copy shares the same application object but has not had Init called.
            return new salesDashboard(this.AppBase);
        }
    }
}
