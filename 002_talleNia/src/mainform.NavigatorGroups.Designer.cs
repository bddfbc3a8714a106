namespace talleNia
{
    public partial class mainform : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(mainform));

            this.navGroupManager.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navGroupManager.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navGroupManager.Text = "Inventory Manager";
            this.navGroupManager.TextDescription = "Manage inventory";
            this.navGroupManager.TextTitle = "Inventory";
            this.navGroupManager.ToolTipTitle = "Manage inventory";
            this.navGroupManager.UniqueName = "64378E1F7C03429B64378E1F7C03429B";

            // 
            // btnProductCategories
            // 
            this.btnProductCategories.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnProductCategories.Location = new System.Drawing.Point(3, 143);
            this.btnProductCategories.Name = "btnProductCategories";
            this.btnProductCategories.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProductCategories.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProductCategories.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProductCategories.Size = new System.Drawing.Size(139, 23);
            this.btnProductCategories.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProductCategories.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProductCategories.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnProductCategories.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProductCategories.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProductCategories.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnProductCategories.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProductCategories.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnProductCategories.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnProductCategories.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnProductCategories.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProductCategories.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProductCategories.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProductCategories.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProductCategories.TabIndex = 13;
            this.btnProductCategories.Text = "Product Categories";
            this.btnProductCategories.Values.ExtraText = "";
            this.btnProductCategories.Values.Image = global::talleNia.Properties.Resources.box;
            this.btnProductCategories.Values.ImageStates.ImageCheckedNormal = null;
            this.btnProductCategories.Values.ImageStates.ImageCheckedPressed = null;
            this.btnProductCategories.Values.ImageStates.ImageCheckedTracking = null;
            this.btnProductCategories.Values.Text = "Product Categories";
            this.btnProductCategories.Click += new System.EventHandler(this.btnProductCategories_Click);
            // 
            // btnMinimumStockLevel
            // 
            this.btnMinimumStockLevel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnMinimumStockLevel.Location = new System.Drawing.Point(3, 72);
            this.btnMinimumStockLevel.Name = "btnMinimumStockLevel";
            this.btnMinimumStockLevel.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnMinimumStockLevel.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnMinimumStockLevel.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnMinimumStockLevel.Size = new System.Drawing.Size(148, 27);
            this.btnMinimumStockLevel.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnMinimumStockLevel.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMinimumStockLevel.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnMinimumStockLevel.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMinimumStockLevel.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMinimumStockLevel.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnMinimumStockLevel.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnMinimumStockLevel.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnMinimumStockLevel.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnMinimumStockLevel.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnMinimumStockLevel.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnMinimumStockLevel.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnMinimumStockLevel.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnMinimumStockLevel.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnMinimumStockLevel.TabIndex = 12;
            this.btnMinimumStockLevel.Text = "Minimum Stock Level";
            this.btnMinimumStockLevel.Values.ExtraText = "";
            this.btnMinimumStockLevel.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnMinimumStockLevel.Values.Image")));
            this.btnMinimumStockLevel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnMinimumStockLevel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnMinimumStockLevel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnMinimumStockLevel.Values.Text = "Minimum Stock Level";
            this.btnMinimumStockLevel.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnNavComposition
            // 
            this.btnNavComposition.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnNavComposition.Location = new System.Drawing.Point(3, 32);
            this.btnNavComposition.Name = "btnNavComposition";
            this.btnNavComposition.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavComposition.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavComposition.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavComposition.Size = new System.Drawing.Size(146, 23);
            this.btnNavComposition.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavComposition.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavComposition.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNavComposition.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavComposition.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavComposition.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnNavComposition.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavComposition.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNavComposition.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnNavComposition.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnNavComposition.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavComposition.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavComposition.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavComposition.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavComposition.TabIndex = 11;
            this.btnNavComposition.Text = "Compositions";
            this.btnNavComposition.Values.ExtraText = "";
            this.btnNavComposition.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnNavComposition.Values.Image")));
            this.btnNavComposition.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNavComposition.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNavComposition.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNavComposition.Values.Text = "Compositions";
            this.btnNavComposition.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnLocation
            // 
            this.btnLocation.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnLocation.Location = new System.Drawing.Point(3, 172);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnLocation.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnLocation.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnLocation.Size = new System.Drawing.Size(139, 23);
            this.btnLocation.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnLocation.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnLocation.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnLocation.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnLocation.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnLocation.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnLocation.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnLocation.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnLocation.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnLocation.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnLocation.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnLocation.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnLocation.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnLocation.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnLocation.TabIndex = 10;
            this.btnLocation.Text = "Locations";
            this.btnLocation.Values.ExtraText = "";
            this.btnLocation.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnLocation.Values.Image")));
            this.btnLocation.Values.ImageStates.ImageCheckedNormal = null;
            this.btnLocation.Values.ImageStates.ImageCheckedPressed = null;
            this.btnLocation.Values.ImageStates.ImageCheckedTracking = null;
            this.btnLocation.Values.Text = "Locations";
            this.btnLocation.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnNavSupplier
            // 
            this.btnNavSupplier.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnNavSupplier.Location = new System.Drawing.Point(4, 201);
            this.btnNavSupplier.Name = "btnNavSupplier";
            this.btnNavSupplier.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavSupplier.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavSupplier.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavSupplier.Size = new System.Drawing.Size(139, 23);
            this.btnNavSupplier.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavSupplier.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavSupplier.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNavSupplier.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavSupplier.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavSupplier.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnNavSupplier.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavSupplier.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNavSupplier.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnNavSupplier.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnNavSupplier.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavSupplier.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavSupplier.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavSupplier.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavSupplier.TabIndex = 9;
            this.btnNavSupplier.Text = "Suppliers";
            this.btnNavSupplier.Values.ExtraText = "";
            this.btnNavSupplier.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnNavSupplier.Values.Image")));
            this.btnNavSupplier.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNavSupplier.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNavSupplier.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNavSupplier.Values.Text = "Suppliers";
            this.btnNavSupplier.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnNavStockItem
            // 
            this.btnNavStockItem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnNavStockItem.Location = new System.Drawing.Point(2, 3);
            this.btnNavStockItem.Name = "btnNavStockItem";
            this.btnNavStockItem.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavStockItem.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavStockItem.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavStockItem.Size = new System.Drawing.Size(139, 23);
            this.btnNavStockItem.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavStockItem.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavStockItem.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNavStockItem.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavStockItem.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavStockItem.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnNavStockItem.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNavStockItem.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNavStockItem.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnNavStockItem.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnNavStockItem.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavStockItem.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavStockItem.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNavStockItem.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNavStockItem.TabIndex = 8;
            this.btnNavStockItem.Text = "Stock Items";
            this.btnNavStockItem.Values.ExtraText = "";
            this.btnNavStockItem.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnNavStockItem.Values.Image")));
            this.btnNavStockItem.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNavStockItem.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNavStockItem.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNavStockItem.Values.Text = "Stock Items";
            this.btnNavStockItem.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // navOrderManagement
            // 
            this.navOrderManagement.Controls.Add(this.btnNewOrder);
            this.navOrderManagement.Controls.Add(this.btnSearchOrders);
            this.navOrderManagement.Controls.Add(this.btnProcessed);
            this.navOrderManagement.Controls.Add(this.btnOutstandingOrders);
            this.navOrderManagement.ImageLarge = ((System.Drawing.Image)(resources.GetObject("navOrderManagement.ImageLarge")));
            this.navOrderManagement.ImageMedium = ((System.Drawing.Image)(resources.GetObject("navOrderManagement.ImageMedium")));
            this.navOrderManagement.ImageSmall = ((System.Drawing.Image)(resources.GetObject("navOrderManagement.ImageSmall")));
            this.navOrderManagement.Margin = new System.Windows.Forms.Padding(0);
            this.navOrderManagement.MinimumSize = new System.Drawing.Size(145, 50);
            this.navOrderManagement.Name = "navOrderManagement";
            this.navOrderManagement.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navOrderManagement.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navOrderManagement.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navOrderManagement.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navOrderManagement.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navOrderManagement.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navOrderManagement.Size = new System.Drawing.Size(145, 279);
            this.navOrderManagement.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navOrderManagement.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navOrderManagement.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navOrderManagement.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navOrderManagement.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navOrderManagement.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navOrderManagement.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navOrderManagement.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navOrderManagement.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navOrderManagement.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navOrderManagement.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.navOrderManagement.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.navOrderManagement.Text = "Order Management";
            this.navOrderManagement.TextTitle = "Orders";
            this.navOrderManagement.ToolTipTitle = "Page ToolTip";
            this.navOrderManagement.UniqueName = "DCB50A44FFCA452CDCB50A44FFCA452C";
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnNewOrder.Location = new System.Drawing.Point(2, 118);
            this.btnNewOrder.Name = "btnNewOrder";
            this.btnNewOrder.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNewOrder.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNewOrder.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNewOrder.Size = new System.Drawing.Size(139, 23);
            this.btnNewOrder.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNewOrder.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNewOrder.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNewOrder.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNewOrder.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNewOrder.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnNewOrder.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnNewOrder.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnNewOrder.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnNewOrder.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnNewOrder.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNewOrder.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNewOrder.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnNewOrder.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnNewOrder.TabIndex = 8;
            this.btnNewOrder.Text = "New Order";
            this.btnNewOrder.Values.ExtraText = "";
            this.btnNewOrder.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnNewOrder.Values.Image")));
            this.btnNewOrder.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNewOrder.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNewOrder.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNewOrder.Values.Text = "New Order";
            this.btnNewOrder.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnSearchOrders
            // 
            this.btnSearchOrders.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnSearchOrders.Location = new System.Drawing.Point(2, 61);
            this.btnSearchOrders.Name = "btnSearchOrders";
            this.btnSearchOrders.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnSearchOrders.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnSearchOrders.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnSearchOrders.Size = new System.Drawing.Size(139, 23);
            this.btnSearchOrders.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnSearchOrders.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSearchOrders.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnSearchOrders.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSearchOrders.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSearchOrders.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnSearchOrders.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnSearchOrders.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnSearchOrders.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnSearchOrders.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSearchOrders.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnSearchOrders.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnSearchOrders.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnSearchOrders.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnSearchOrders.TabIndex = 7;
            this.btnSearchOrders.Text = "Search Orders";
            this.btnSearchOrders.Values.ExtraText = "";
            this.btnSearchOrders.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchOrders.Values.Image")));
            this.btnSearchOrders.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSearchOrders.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSearchOrders.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSearchOrders.Values.Text = "Search Orders";
            this.btnSearchOrders.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnProcessed
            // 
            this.btnProcessed.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnProcessed.Location = new System.Drawing.Point(3, 32);
            this.btnProcessed.Name = "btnProcessed";
            this.btnProcessed.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProcessed.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProcessed.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProcessed.Size = new System.Drawing.Size(139, 23);
            this.btnProcessed.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProcessed.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProcessed.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnProcessed.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProcessed.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProcessed.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnProcessed.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnProcessed.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnProcessed.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnProcessed.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnProcessed.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProcessed.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProcessed.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnProcessed.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnProcessed.TabIndex = 6;
            this.btnProcessed.Text = "Processed";
            this.btnProcessed.Values.ExtraText = "";
            this.btnProcessed.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessed.Values.Image")));
            this.btnProcessed.Values.ImageStates.ImageCheckedNormal = null;
            this.btnProcessed.Values.ImageStates.ImageCheckedPressed = null;
            this.btnProcessed.Values.ImageStates.ImageCheckedTracking = null;
            this.btnProcessed.Values.Text = "Processed";
            this.btnProcessed.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // btnOutstandingOrders
            // 
            this.btnOutstandingOrders.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnOutstandingOrders.Location = new System.Drawing.Point(3, 3);
            this.btnOutstandingOrders.Name = "btnOutstandingOrders";
            this.btnOutstandingOrders.OverrideDefault.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnOutstandingOrders.OverrideDefault.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.OverrideDefault.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnOutstandingOrders.OverrideDefault.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.OverrideDefault.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnOutstandingOrders.Size = new System.Drawing.Size(139, 23);
            this.btnOutstandingOrders.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnOutstandingOrders.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnOutstandingOrders.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnOutstandingOrders.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnOutstandingOrders.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnOutstandingOrders.StateCommon.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterLeft;
            this.btnOutstandingOrders.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnOutstandingOrders.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnOutstandingOrders.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.btnOutstandingOrders.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnOutstandingOrders.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnOutstandingOrders.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnOutstandingOrders.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btnOutstandingOrders.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipY;
            this.btnOutstandingOrders.TabIndex = 5;
            this.btnOutstandingOrders.Text = "Outstanding";
            this.btnOutstandingOrders.Values.ExtraText = "";
            this.btnOutstandingOrders.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnOutstandingOrders.Values.Image")));
            this.btnOutstandingOrders.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOutstandingOrders.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOutstandingOrders.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOutstandingOrders.Values.Text = "Outstanding";
            this.btnOutstandingOrders.Click += new System.EventHandler(this.ExecuteControl);
            // 
            // syncAnimator
            // 
            this.syncAnimator.Interval = 300;
            this.syncAnimator.Tick += new System.EventHandler(this.syncAnimator_Tick);
            // 
            // kryptonRibbonGroup8
            // 
            this.kryptonRibbonGroup8.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup8.Image")));
            this.kryptonRibbonGroup8.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple12});
            this.kryptonRibbonGroup8.Tag = null;
            this.kryptonRibbonGroup8.TextLine1 = "Order";
            // 
            // kryptonRibbonGroupTriple12
            // 
            this.kryptonRibbonGroupTriple12.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton8});
            this.kryptonRibbonGroupTriple12.Tag = null;
            // 
            // kryptonRibbonGroupButton8
            // 
            this.kryptonRibbonGroupButton8.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton8.ImageLarge")));
            this.kryptonRibbonGroupButton8.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton8.ImageSmall")));
            this.kryptonRibbonGroupButton8.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton8.Tag = null;
            this.kryptonRibbonGroupButton8.TextLine1 = "New";
            this.kryptonRibbonGroupButton8.TextLine2 = "Order";
            this.kryptonRibbonGroupButton8.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
            // 
            // mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 581);
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.RibbonDashboard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mainform";
            this.Text = "ralriRex SeltaRen";
            this.Load += new System.EventHandler(this.mainform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonDashboard)).EndInit();
            this.RibbonDashboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            this.panelFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlBag)).EndInit();
            this.controlBag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigatorOutlook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGroupDashboard)).EndInit();
            this.navGroupDashboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrimaryDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalesDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStockConsume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStockLevelDash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGroupOperations)).EndInit();
            this.navGroupOperations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScrapItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisplaceStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdjustStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGroupManager)).EndInit();
            this.navGroupManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnProductCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinimumStockLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNavComposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNavSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNavStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navOrderManagement)).EndInit();
            this.navOrderManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnNewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProcessed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOutstandingOrders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
