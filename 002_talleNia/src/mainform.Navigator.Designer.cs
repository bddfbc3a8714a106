using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using ZedGraph;
using System.Resources;
using eBay.Service.Call;
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Management;







namespace talleNia
{
    public partial class mainform : Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainform));
            this.navigatorOutlook.Location = new System.Drawing.Point(7, 7);
            this.navigatorOutlook.Name = "navigatorOutlook";
            this.navigatorOutlook.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.OutlookFull;
            this.navigatorOutlook.Outlook.BorderEdgeStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonStandalone;
            this.navigatorOutlook.Outlook.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.navigatorOutlook.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navigatorOutlook.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navigatorOutlook.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navigatorOutlook.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navigatorOutlook.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navigatorOutlook.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navigatorOutlook.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.navGroupDashboard,
            this.navGroupOperations,
            this.navGroupManager,
            this.navOrderManagement});
            this.navigatorOutlook.PopupPages.Position = ComponentFactory.Krypton.Navigator.PopupPagePosition.FarMatch;
            this.navigatorOutlook.SelectedIndex = 2;
            this.navigatorOutlook.Size = new System.Drawing.Size(156, 430);
            this.navigatorOutlook.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navigatorOutlook.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navigatorOutlook.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navigatorOutlook.TabIndex = 0;
            this.navigatorOutlook.Text = "kryptonNavigator1";
            // 
            // buttonSpecExpandCollapse
            // 
            this.buttonSpecExpandCollapse.ExtraText = "";
            this.buttonSpecExpandCollapse.Image = null;
            this.buttonSpecExpandCollapse.Text = "";
            this.buttonSpecExpandCollapse.ToolTipImage = null;
            this.buttonSpecExpandCollapse.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowLeft;
            this.buttonSpecExpandCollapse.TypeRestricted = ComponentFactory.Krypton.Navigator.PaletteNavButtonSpecStyle.ArrowLeft;
            this.buttonSpecExpandCollapse.UniqueName = "22C3A3B1DC494B5F22C3A3B1DC494B5F";
            this.buttonSpecExpandCollapse.Click += new System.EventHandler(this.buttonSpecExpandCollapse_Click);
            // 
            // navGroupDashboard
            // 
           
            this.navGroupDashboard.Controls.Add(this.btnPrimaryDashboard);
            this.navGroupDashboard.Controls.Add(this.btnSalesDashboard);
            this.navGroupDashboard.Controls.Add(this.btnStockConsume);
            this.navGroupDashboard.Controls.Add(this.btnStockLevelDash);
            
            this.navGroupDashboard.ImageLarge = ((System.Drawing.Image)(resources.GetObject("navGroupDashboard.ImageLarge")));
            this.navGroupDashboard.ImageMedium = ((System.Drawing.Image)(resources.GetObject("navGroupDashboard.ImageMedium")));
            this.navGroupDashboard.ImageSmall = ((System.Drawing.Image)(resources.GetObject("navGroupDashboard.ImageSmall")));
            this.navGroupDashboard.MinimumSize = new System.Drawing.Size(145, 50);
            this.navGroupDashboard.Name = "navGroupDashboard";
            this.navGroupDashboard.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupDashboard.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupDashboard.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupDashboard.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupDashboard.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupDashboard.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupDashboard.Padding = new System.Windows.Forms.Padding(10);
            this.navGroupDashboard.Size = new System.Drawing.Size(156, 290);
            this.navGroupDashboard.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupDashboard.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupDashboard.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupDashboard.Text = "Dashboard";
            this.navGroupDashboard.TextDescription = "View statistics, stock reports";
            this.navGroupDashboard.TextTitle = "Dashboards";
            this.navGroupDashboard.ToolTipTitle = "View statistics, stock reports";
            this.navGroupDashboard.UniqueName = "24D4FC840D914CC024D4FC840D914CC0";
            // 
            // btnPrimaryDashboard
            // 
            this.btnPrimaryDashboard.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnPrimaryDashboard.Location = new System.Drawing.Point(4, 3);
            this.btnPrimaryDashboard.Name = "btnPrimaryDashboard";
            this.btnPrimaryDashboard.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPrimaryDashboard.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPrimaryDashboard.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPrimaryDashboard.Size = new System.Drawing.Size(139, 23);
            this.btnPrimaryDashboard.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPrimaryDashboard.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPrimaryDashboard.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnPrimaryDashboard.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPrimaryDashboard.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPrimaryDashboard.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopMiddle;
            this.btnPrimaryDashboard.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPrimaryDashboard.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnPrimaryDashboard.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Hide;
            this.btnPrimaryDashboard.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.btnPrimaryDashboard.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPrimaryDashboard.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPrimaryDashboard.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPrimaryDashboard.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPrimaryDashboard.TabIndex = 5;
            this.btnPrimaryDashboard.Text = "Dashboard";
            this.btnPrimaryDashboard.Values.ExtraText = "";
            this.btnPrimaryDashboard.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnPrimaryDashboard.Values.Image")));
            this.btnPrimaryDashboard.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPrimaryDashboard.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPrimaryDashboard.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPrimaryDashboard.Values.Text = "Dashboard";
            this.btnPrimaryDashboard.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnSalesDashboard
            // 
            this.btnSalesDashboard.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnSalesDashboard.Location = new System.Drawing.Point(4, 102);
            this.btnSalesDashboard.Name = "btnSalesDashboard";
            this.btnSalesDashboard.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnSalesDashboard.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnSalesDashboard.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnSalesDashboard.Size = new System.Drawing.Size(139, 23);
            this.btnSalesDashboard.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnSalesDashboard.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSalesDashboard.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnSalesDashboard.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSalesDashboard.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSalesDashboard.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopMiddle;
            this.btnSalesDashboard.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSalesDashboard.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnSalesDashboard.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Hide;
            this.btnSalesDashboard.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.btnSalesDashboard.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnSalesDashboard.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnSalesDashboard.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnSalesDashboard.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnSalesDashboard.TabIndex = 4;
            this.btnSalesDashboard.Text = "Sales Dashboard";
            this.btnSalesDashboard.Values.ExtraText = "";
            this.btnSalesDashboard.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesDashboard.Values.Image")));
            this.btnSalesDashboard.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalesDashboard.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalesDashboard.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalesDashboard.Values.Text = "Sales Dashboard";
            this.btnSalesDashboard.Click += new System.EventHandler(this.ExecuteControlDataView);
            // 
            // btnStockConsume
            // 
            this.btnStockConsume.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnStockConsume.Location = new System.Drawing.Point(4, 73);
            this.btnStockConsume.Name = "btnStockConsume";
            this.btnStockConsume.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockConsume.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockConsume.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockConsume.Size = new System.Drawing.Size(139, 23);
            this.btnStockConsume.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockConsume.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockConsume.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnStockConsume.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockConsume.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockConsume.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopMiddle;
            this.btnStockConsume.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockConsume.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnStockConsume.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Hide;
            this.btnStockConsume.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.btnStockConsume.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockConsume.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockConsume.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockConsume.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockConsume.TabIndex = 3;
            this.btnStockConsume.Text = "Stock Consumption";
            this.btnStockConsume.Values.ExtraText = "";
            this.btnStockConsume.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnStockConsume.Values.Image")));
            this.btnStockConsume.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStockConsume.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStockConsume.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStockConsume.Values.Text = "Stock Consumption";
            this.btnStockConsume.Click += new System.EventHandler(this.ExecuteControlDataView);
            // 
            // btnStockLevelDash
            // 
            this.btnStockLevelDash.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnStockLevelDash.Location = new System.Drawing.Point(4, 44);
            this.btnStockLevelDash.Name = "btnStockLevelDash";
            this.btnStockLevelDash.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockLevelDash.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockLevelDash.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockLevelDash.Size = new System.Drawing.Size(139, 23);
            this.btnStockLevelDash.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockLevelDash.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockLevelDash.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnStockLevelDash.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockLevelDash.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockLevelDash.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopMiddle;
            this.btnStockLevelDash.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnStockLevelDash.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnStockLevelDash.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Hide;
            this.btnStockLevelDash.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.btnStockLevelDash.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockLevelDash.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockLevelDash.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnStockLevelDash.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnStockLevelDash.TabIndex = 2;
            this.btnStockLevelDash.Text = "Stock Level";
            this.btnStockLevelDash.Values.ExtraText = "";
            this.btnStockLevelDash.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnStockLevelDash.Values.Image")));
            this.btnStockLevelDash.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStockLevelDash.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStockLevelDash.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStockLevelDash.Values.Text = "Stock Level";
            this.btnStockLevelDash.Click += new System.EventHandler(this.ExecuteControlDataView);
            // 
            // navGroupOperations
            // 
            this.navGroupOperations.Controls.Add(this.btnMakeStockItem);
            this.navGroupOperations.Controls.Add(this.btnReturnItem);
            this.navGroupOperations.Controls.Add(this.btnScrapItem);
            this.navGroupOperations.Controls.Add(this.btnDisplaceStock);
            this.navGroupOperations.Controls.Add(this.btnAdjustStock);
            this.navGroupOperations.Controls.Add(this.btnPurchase);
            
            this.navGroupOperations.ImageLarge = ((System.Drawing.Image)(resources.GetObject("navGroupOperations.ImageLarge")));
            this.navGroupOperations.ImageMedium = ((System.Drawing.Image)(resources.GetObject("navGroupOperations.ImageMedium")));
            this.navGroupOperations.ImageSmall = ((System.Drawing.Image)(resources.GetObject("navGroupOperations.ImageSmall")));
            this.navGroupOperations.MinimumSize = new System.Drawing.Size(145, 50);
            this.navGroupOperations.Name = "navGroupOperations";
            this.navGroupOperations.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupOperations.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupOperations.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupOperations.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupOperations.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupOperations.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupOperations.Size = new System.Drawing.Size(147, 290);
            this.navGroupOperations.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupOperations.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupOperations.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupOperations.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupOperations.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupOperations.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupOperations.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupOperations.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupOperations.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupOperations.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupOperations.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupOperations.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupOperations.Text = "Operations";
            this.navGroupOperations.TextDescription = "Enter stock delivery, stock orders";
            this.navGroupOperations.TextTitle = "Operations";
            this.navGroupOperations.ToolTipTitle = "Enter stock delivery, stock orders";
            this.navGroupOperations.UniqueName = "099DD3DACA704E1E099DD3DACA704E1E";
            // 
            // btnMakeStockItem
            // 
            this.btnMakeStockItem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnMakeStockItem.Location = new System.Drawing.Point(3, 32);
            this.btnMakeStockItem.Name = "btnMakeStockItem";
            this.btnMakeStockItem.Size = new System.Drawing.Size(141, 25);
            this.btnMakeStockItem.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMakeStockItem.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnMakeStockItem.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMakeStockItem.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMakeStockItem.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMakeStockItem.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnMakeStockItem.TabIndex = 7;
            this.btnMakeStockItem.Text = "Make Stock Item";
            this.btnMakeStockItem.Values.ExtraText = "";
            this.btnMakeStockItem.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnMakeStockItem.Values.Image")));
            this.btnMakeStockItem.Values.ImageStates.ImageCheckedNormal = null;
            this.btnMakeStockItem.Values.ImageStates.ImageCheckedPressed = null;
            this.btnMakeStockItem.Values.ImageStates.ImageCheckedTracking = null;
            this.btnMakeStockItem.Values.Text = "Make Stock Item";
            this.btnMakeStockItem.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnReturnItem
            // 
            this.btnReturnItem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnReturnItem.Location = new System.Drawing.Point(3, 156);
            this.btnReturnItem.Name = "btnReturnItem";
            this.btnReturnItem.Size = new System.Drawing.Size(141, 25);
            this.btnReturnItem.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnReturnItem.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnReturnItem.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnReturnItem.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnReturnItem.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnReturnItem.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnReturnItem.TabIndex = 5;
            this.btnReturnItem.Text = "Return Item";
            this.btnReturnItem.Values.ExtraText = "";
            this.btnReturnItem.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnReturnItem.Values.Image")));
            this.btnReturnItem.Values.ImageStates.ImageCheckedNormal = null;
            this.btnReturnItem.Values.ImageStates.ImageCheckedPressed = null;
            this.btnReturnItem.Values.ImageStates.ImageCheckedTracking = null;
            this.btnReturnItem.Values.Text = "Return Item";
            this.btnReturnItem.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnScrapItem
            // 
            this.btnScrapItem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnScrapItem.Location = new System.Drawing.Point(3, 126);
            this.btnScrapItem.Name = "btnScrapItem";
            this.btnScrapItem.Size = new System.Drawing.Size(141, 25);
            this.btnScrapItem.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnScrapItem.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnScrapItem.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnScrapItem.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnScrapItem.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnScrapItem.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnScrapItem.TabIndex = 4;
            this.btnScrapItem.Text = "Scrap Item";
            this.btnScrapItem.Values.ExtraText = "";
            this.btnScrapItem.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnScrapItem.Values.Image")));
            this.btnScrapItem.Values.ImageStates.ImageCheckedNormal = null;
            this.btnScrapItem.Values.ImageStates.ImageCheckedPressed = null;
            this.btnScrapItem.Values.ImageStates.ImageCheckedTracking = null;
            this.btnScrapItem.Values.Text = "Scrap Item";
            this.btnScrapItem.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnDisplaceStock
            // 
            this.btnDisplaceStock.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnDisplaceStock.Location = new System.Drawing.Point(3, 96);
            this.btnDisplaceStock.Name = "btnDisplaceStock";
            this.btnDisplaceStock.Size = new System.Drawing.Size(141, 25);
            this.btnDisplaceStock.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnDisplaceStock.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnDisplaceStock.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnDisplaceStock.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnDisplaceStock.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnDisplaceStock.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnDisplaceStock.TabIndex = 3;
            this.btnDisplaceStock.Text = "Displace Stock";
            this.btnDisplaceStock.Values.ExtraText = "";
            this.btnDisplaceStock.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplaceStock.Values.Image")));
            this.btnDisplaceStock.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDisplaceStock.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDisplaceStock.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDisplaceStock.Values.Text = "Displace Stock";
            this.btnDisplaceStock.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnAdjustStock
            // 
            this.btnAdjustStock.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnAdjustStock.Location = new System.Drawing.Point(3, 63);
            this.btnAdjustStock.Name = "btnAdjustStock";
            this.btnAdjustStock.Size = new System.Drawing.Size(141, 27);
            this.btnAdjustStock.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnAdjustStock.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnAdjustStock.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnAdjustStock.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnAdjustStock.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnAdjustStock.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnAdjustStock.TabIndex = 2;
            this.btnAdjustStock.Text = "Adjust Stock";
            this.btnAdjustStock.Values.ExtraText = "";
            this.btnAdjustStock.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAdjustStock.Values.Image")));
            this.btnAdjustStock.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAdjustStock.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAdjustStock.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAdjustStock.Values.Text = "Adjust Stock";
            this.btnAdjustStock.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnPurchase
            // 
            this.btnPurchase.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btnPurchase.Location = new System.Drawing.Point(4, 3);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPurchase.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPurchase.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPurchase.Size = new System.Drawing.Size(139, 23);
            this.btnPurchase.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPurchase.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPurchase.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnPurchase.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPurchase.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPurchase.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopMiddle;
            this.btnPurchase.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnPurchase.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnPurchase.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Hide;
            this.btnPurchase.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.btnPurchase.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPurchase.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPurchase.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.btnPurchase.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.btnPurchase.TabIndex = 1;
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.Values.ExtraText = "";
            this.btnPurchase.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnPurchase.Values.Image")));
            this.btnPurchase.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPurchase.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPurchase.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPurchase.Values.Text = "Purchase";
            this.btnPurchase.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // navGroupManager
            // 
            this.navGroupManager.Controls.Add(this.btnProductCategories);
            this.navGroupManager.Controls.Add(this.btnMinimumStockLevel);
            this.navGroupManager.Controls.Add(this.btnNavComposition);
            this.navGroupManager.Controls.Add(this.btnLocation);
            this.navGroupManager.Controls.Add(this.btnNavSupplier);
            this.navGroupManager.Controls.Add(this.btnNavStockItem);
            this.navGroupManager.ImageLarge = ((System.Drawing.Image)(resources.GetObject("navGroupManager.ImageLarge")));
            this.navGroupManager.ImageMedium = ((System.Drawing.Image)(resources.GetObject("navGroupManager.ImageMedium")));
            this.navGroupManager.ImageSmall = ((System.Drawing.Image)(resources.GetObject("navGroupManager.ImageSmall")));
            this.navGroupManager.MinimumSize = new System.Drawing.Size(145, 50);
            this.navGroupManager.Name = "navGroupManager";
            this.navGroupManager.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupManager.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupManager.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupManager.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupManager.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupManager.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupManager.Size = new System.Drawing.Size(154, 290);
            this.navGroupManager.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupManager.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupManager.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupManager.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupManager.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupManager.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupManager.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupManager.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupManager.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupManager.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupManager.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupManager.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupManager.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupManager.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupManager.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupManager.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupManager.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupManager.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupManager.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupManager.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupManager.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupManager.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupManager.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupManager.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupManager.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupManager.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupManager.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupManager.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navGroupManager.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupManager.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupManager.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navGroupManager.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navGroupManager.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navGroupManager.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
        }
    }
}
