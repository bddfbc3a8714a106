using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace talleNia.Integration.DespatchExpress
{
	public class PrintBatchLabels : Form {

		//Required designer variable.
		private System.ComponentModel.IContainer components = null;

		public PrintBatchLabels(talleNia.Base.ApplicationBase appBase, Guid[] OrderIds) {
			InitializeComponent();
			this.AppBase = appBase;
			OrderToPostalOrder(OrderIds);
			ReBuildGroup_All();
			ReBuildGroup_Services();
		}

		//Dispose overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PrintBatchLabels));
			this.panelControl = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.tabSequential = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.tabByPostalService = new ComponentFactory.Krypton.Navigator.KryptonPage();
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
			this.panelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabSequential)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabByPostalService)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl
			// 
			this.panelControl.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.panelControl.Button.CloseButton.ExtraText = "";
			this.panelControl.Button.CloseButton.Image = null;
			this.panelControl.Button.CloseButton.Text = "Close";
			this.panelControl.Button.CloseButton.ToolTipImage = null;
			this.panelControl.Button.CloseButton.UniqueName = "54A54C7708E346B954A54C7708E346B9";
			this.panelControl.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
			this.panelControl.Button.ContextButton.ExtraText = "";
			this.panelControl.Button.ContextButton.Image = null;
			this.panelControl.Button.ContextButton.Text = "";
			this.panelControl.Button.ContextButton.ToolTipImage = null;
			this.panelControl.Button.ContextButton.UniqueName = "0C005635FC7C40480C005635FC7C4048";
			this.panelControl.Button.NextButton.ExtraText = "";
			this.panelControl.Button.NextButton.Image = null;
			this.panelControl.Button.NextButton.Text = "";
			this.panelControl.Button.NextButton.ToolTipImage = null;
			this.panelControl.Button.NextButton.UniqueName = "5025740837B14B0E5025740837B14B0E";
			this.panelControl.Button.PreviousButton.ExtraText = "";
			this.panelControl.Button.PreviousButton.Image = null;
			this.panelControl.Button.PreviousButton.Text = "";
			this.panelControl.Button.PreviousButton.ToolTipImage = null;
			this.panelControl.Button.PreviousButton.UniqueName = "1B7336EBC72F458C1B7336EBC72F458C";
			this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl.Header.HeaderValuesPrimary.Description = "";
			this.panelControl.Header.HeaderValuesPrimary.Heading = "(Empty)";
			this.panelControl.Header.HeaderValuesPrimary.Image = null;
			this.panelControl.Header.HeaderValuesSecondary.Description = "";
			this.panelControl.Header.HeaderValuesSecondary.Heading = " ";
			this.panelControl.Header.HeaderValuesSecondary.Image = null;
			this.panelControl.Location = new System.Drawing.Point(0, 0);
			this.panelControl.Name = "panelControl";
			this.panelControl.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarRibbonTabGroup;
			this.panelControl.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.panelControl.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.panelControl.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.panelControl.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.panelControl.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.panelControl.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.panelControl.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tabSequential,
            this.tabByPostalService});
			this.panelControl.SelectedIndex = 0;
			this.panelControl.Size = new System.Drawing.Size(671, 646);
			this.panelControl.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.panelControl.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.panelControl.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.panelControl.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.panelControl.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.panelControl.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.panelControl.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.panelControl.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.panelControl.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.panelControl.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.panelControl.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.panelControl.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.panelControl.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.panelControl.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.panelControl.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.panelControl.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.panelControl.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.panelControl.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.panelControl.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.panelControl.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.panelControl.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.panelControl.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.panelControl.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.panelControl.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.panelControl.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.panelControl.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.panelControl.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.panelControl.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.panelControl.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.panelControl.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.panelControl.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.panelControl.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.panelControl.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.panelControl.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.panelControl.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.panelControl.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.panelControl.TabIndex = 0;
			this.panelControl.Text = "kryptonNavigator1";
			// 
			// tabSequential
			// 
			this.tabSequential.MinimumSize = new System.Drawing.Size(50, 50);
			this.tabSequential.Name = "tabSequential";
			this.tabSequential.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabSequential.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabSequential.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabSequential.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabSequential.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabSequential.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabSequential.Size = new System.Drawing.Size(669, 617);
			this.tabSequential.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabSequential.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabSequential.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabSequential.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabSequential.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabSequential.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabSequential.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabSequential.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabSequential.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabSequential.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabSequential.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabSequential.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabSequential.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabSequential.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabSequential.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabSequential.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabSequential.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabSequential.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabSequential.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabSequential.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabSequential.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabSequential.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabSequential.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabSequential.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabSequential.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabSequential.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabSequential.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabSequential.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabSequential.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabSequential.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabSequential.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabSequential.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabSequential.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabSequential.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabSequential.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabSequential.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabSequential.Text = "Sequential Order";
			this.tabSequential.ToolTipTitle = "Page ToolTip";
			this.tabSequential.UniqueName = "00B7EE09C66B4C6400B7EE09C66B4C64";
			// 
			// tabByPostalService
			// 
			this.tabByPostalService.MinimumSize = new System.Drawing.Size(50, 50);
			this.tabByPostalService.Name = "tabByPostalService";
			this.tabByPostalService.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabByPostalService.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabByPostalService.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabByPostalService.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabByPostalService.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabByPostalService.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabByPostalService.Size = new System.Drawing.Size(669, 617);
			this.tabByPostalService.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabByPostalService.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabByPostalService.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabByPostalService.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabByPostalService.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabByPostalService.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabByPostalService.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabByPostalService.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabByPostalService.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabByPostalService.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabByPostalService.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tabByPostalService.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tabByPostalService.Text = "By postal service";
			this.tabByPostalService.ToolTipTitle = "Page ToolTip";
			this.tabByPostalService.UniqueName = "B066572D82D940FAB066572D82D940FA";
			// 
			// PrintBatchLabels
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(671, 646);
			this.Controls.Add(this.panelControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PrintBatchLabels";
			this.Text = "Despatch Express Printer";
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
			this.panelControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabSequential)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabByPostalService)).EndInit();
			this.ResumeLayout(false);

		}

		private ComponentFactory.Krypton.Navigator.KryptonNavigator panelControl;
		private ComponentFactory.Krypton.Navigator.KryptonPage tabSequential;
		private ComponentFactory.Krypton.Navigator.KryptonPage tabByPostalService;

		private talleNia.Base.ApplicationBase AppBase;
		private talleNia.Classes.PostageOrder[] PostageOrder;

		private void OrderToPostalOrder(Guid[] OrderIds) {
			ArrayList aPostOrder = new ArrayList();
			foreach (Guid OrderId in OrderIds) {
				aPostOrder.Add(talleNia.Data.BL.Packaging.getPostalOrder(OrderId, this.AppBase));
			}
			this.PostageOrder = (talleNia.Classes.PostageOrder[])aPostOrder.ToArray(typeof(talleNia.Classes.PostageOrder));
		}

		private void ReBuildGroup_All() {
			this.tabSequential.Controls.Clear();
			talleNia.Controls.Widgets.DispatchGroupWidget WidgetGroup = new talleNia.Controls.Widgets.DispatchGroupWidget(this.PostageOrder, this.AppBase);
			WidgetGroup.Dock = DockStyle.Top;
			WidgetGroup.Heading = "All orders";
			this.tabSequential.Controls.Add(WidgetGroup);
		}

		private void ReBuildGroup_Services() {
			this.tabByPostalService.Controls.Clear();
			ArrayList aGroup = new ArrayList();
			foreach (talleNia.Classes.PostageOrder PostageOrder in this.PostageOrder) {
				bool bFound = false;
				foreach (string GroupName in aGroup) {
					if (GroupName == PostageOrder.PostalService.Name + "(upto " + PostageOrder.PostageWeightTo.ToString() + "g)") {
						bFound = true;
						break;
					}
				}
				if (!bFound) {
					aGroup.Add(PostageOrder.PostalService.Name + "(upto " + PostageOrder.PostageWeightTo.ToString() + "g)");
				}
			}
			foreach (string GroupName in aGroup) {
				ArrayList aPost = new ArrayList();
				foreach (talleNia.Classes.PostageOrder PostageOrder in this.PostageOrder) {
					if (PostageOrder.PostalService.Name + "(upto " + PostageOrder.PostageWeightTo.ToString() + "g)" == GroupName) {
						aPost.Add(PostageOrder);
					}
				}
				talleNia.Classes.PostageOrder[] PostOrder = (talleNia.Classes.PostageOrder[])aPost.ToArray(typeof(talleNia.Classes.PostageOrder));
				talleNia.Controls.Widgets.DispatchGroupWidget WidgetGroup = new talleNia.Controls.Widgets.DispatchGroupWidget(PostOrder, this.AppBase);
				WidgetGroup.Dock = DockStyle.Top;
				WidgetGroup.Heading = GroupName;
				this.tabByPostalService.Controls.Add(WidgetGroup);
			}
		}
	}
}
