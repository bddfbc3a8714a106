/*
 * Base view that lays out a selection tree, a chart and a read-only grid, and lets header buttons
 * switch between showing all three and showing only the chart or only the grid. Subclasses supply
 * Init, bindData, title, Clone and the tree's selection handler; the base Init, bindData and Clone
 * throw. fillTree hands the tree to dashboardSelection and then expands nodes that have untagged
 * children. Every view button first clears all checks and calls windBack, so each switch starts
 * from the normal layout before any control is moved.
 */
#region using

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using System;
using System.Xml.Linq;
using System.Windows.Forms;
using talleNia.Utils;


using ZedGraph;
#endregion

namespace talleNia.Base
{
    public partial class viewDataControl : UserControl
    {
        dashboardSelection dashBoardSelection = new dashboardSelection();
        public viewDataControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
 
        private void buttonSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            // Disposes the containing control rather than only this one, so the whole host of this
            // view goes away.
            Parent.Dispose();
        }


        public virtual object Clone()
        {
            throw new Exception("Should be cloning on the higher level");
        }

        public virtual void bindData()
        {
            throw new Exception("This is a base clase, implement bindData on the child level");
        }
        public virtual string title
        {
            get 
            {
                return "Baseclass"; 
            }
        }
        public virtual void Init()
        {
            throw new Exception("This is a base clase, implement Init on the child level");
        }
        public void fillTree(String xmlName, ApplicationBase appBase)
        {
            dashBoardSelection.fillTree(selectView, xmlName, appBase);

            foreach (TreeNode mainNode in selectView.Nodes)
            {
                expandAllNoneTag(mainNode);
            }
        }

        /// <summary>
        /// Expands mainNode when it has a child with a null Tag, then recurses into that child. For
        /// root → folder (no Tag) → item (Tag set), root is expanded and folder is visited, but
        /// folder stays collapsed because its only child has a Tag.
        /// </summary>
        private void expandAllNoneTag(TreeNode mainNode)
        {
            foreach (TreeNode node in mainNode.Nodes)
            {
                if (node.Tag == null)
                {
                    if (node.Parent != null)
                    {
                        node.Parent.Expand();
                        expandAllNoneTag(node); //deep
                    }
                }
            }
        }

        private void btnNormalView_Click(object sender, EventArgs e)
        {
            uncheckall();
            windBack();
            layoutPanel.Visible = true; 
            btnNormalView.Checked = ButtonCheckState.Checked;
        }

        /// <summary>
        /// Returns the chart and the grid group to their places in the layout. The chart and data
        /// views move one of them into the header panel, so without this step switching from chart
        /// to data would leave the chart stranded over the hidden layout.
        /// </summary>
        private void windBack()
        {
            graphControl.Parent = graphPanel.Panel;
            GridGroup.Parent = gridPanel;
        }

        private void uncheckall()
        {
            btnChartView.Checked = ButtonCheckState.Unchecked;
            btnDataView.Checked = ButtonCheckState.Unchecked;
            btnNormalView.Checked = ButtonCheckState.Unchecked;
        }

        private void btnChartView_Click(object sender, EventArgs e)
        {
            uncheckall();
            windBack();

            // Hiding the layout leaves the header panel to the moved chart alone.
            layoutPanel.Visible = false; 
            graphControl.Parent = InnerPanel.Panel;
            btnChartView.Checked = ButtonCheckState.Checked;
        }

        private void btnDataView_Click(object sender, EventArgs e)
        {
            uncheckall();
            windBack();

            layoutPanel.Visible = false; 
            GridGroup.Parent = InnerPanel.Panel;
            btnDataView.Checked = ButtonCheckState.Checked;
        }


        /// <summary>
        /// Empty hook wired to the tree's AfterSelect, for subclasses to react to a selection.
        /// </summary>
        public virtual void selectView_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
    }
}
