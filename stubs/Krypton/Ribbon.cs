// Stand-in for the Krypton ribbon: a panel with a quick-access tool strip and a tab control. Each
// ribbon tab is a tab page holding its groups; a group is a group box; a triple lays its items out
// side by side with large images, lines stack theirs with small images. Group buttons are push
// (or check) buttons that raise Click with the ribbon button itself as sender; a quick-access
// button shows its image, or its text when it has no image.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    public enum GroupButtonType { Push, Check }

    public abstract class KryptonRibbonGroupItem : Component
    {
        internal abstract Control View { get; }
        /// <summary>True inside a triple (large image, two text lines), false inside lines.</summary>
        internal bool Large = true;
        internal virtual void Redraw() { }
        public object Tag { get; set; }

        internal static FlowLayoutPanel Flow(FlowDirection direction) => new FlowLayoutPanel
        {
            FlowDirection = direction, WrapContents = false, AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(0)
        };
        internal static string Lines(string one, string two, bool large) =>
            large && !string.IsNullOrEmpty(two?.Trim()) ? one + "\n" + two : ContentValues.Join(one, two);
    }

    public abstract class KryptonRibbonGroupContainer : KryptonRibbonGroupItem
    {
        readonly FlowLayoutPanel view;
        internal override Control View => view;

        protected KryptonRibbonGroupContainer(FlowDirection direction, bool large)
        {
            view = Flow(direction);
            Items.Added = item => { item.Large = large; item.Redraw(); view.Controls.Add(item.View); };
            Items.Removed = item => view.Controls.Remove(item.View);
        }

        public TypedCollection<KryptonRibbonGroupItem> Items { get; } = new TypedCollection<KryptonRibbonGroupItem>();
    }

    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer
    {
        public KryptonRibbonGroupTriple() : base(FlowDirection.LeftToRight, true) { }
    }

    public class KryptonRibbonGroupLines : KryptonRibbonGroupContainer
    {
        public KryptonRibbonGroupLines() : base(FlowDirection.TopDown, false) { }
    }

    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        readonly CheckBox view = new CheckBox
        {
            Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, MinimumSize = new Size(56, 0)
        };
        string line1 = "", line2 = "";
        Image large, small;
        internal override Control View => view;

        public KryptonRibbonGroupButton()
        {
            view.Click += delegate
            {
                if (ButtonType == GroupButtonType.Check) Checked = !Checked;
                Click?.Invoke(this, EventArgs.Empty);
            };
        }

        public string TextLine1 { get { return line1; } set { line1 = value ?? ""; Redraw(); } }
        public string TextLine2 { get { return line2; } set { line2 = value ?? ""; Redraw(); } }
        public Image ImageLarge { get { return large; } set { large = value; Redraw(); } }
        public Image ImageSmall { get { return small; } set { small = value; Redraw(); } }
        public bool Enabled { get { return view.Enabled; } set { view.Enabled = value; } }
        public bool Checked { get { return view.Checked; } set { view.Checked = value; } }
        public GroupButtonType ButtonType { get; set; }
        /// <summary>
        /// Stored only: pressing these keys does nothing in this stub, while Krypton's ribbon runs
        /// the button's Click for them.
        /// </summary>
        public Keys ShortcutKeys { get; set; }
        /// <summary>
        /// Stored only, so no tooltip appears, unlike Krypton, which shows it when the mouse rests
        /// on the button.
        /// </summary>
        public string ToolTipBody { get; set; }
        public Color ToolTipImageTransparentColor { get; set; }
        public event EventHandler Click;

        internal override void Redraw()
        {
            view.Text = Lines(line1, line2, Large);
            view.Image = Large ? large : small;
            view.TextImageRelation = Large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            view.TextAlign = ContentAlignment.MiddleCenter;
        }
    }

    public class KryptonRibbonGroupLabel : KryptonRibbonGroupItem
    {
        readonly Label view = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 3) };
        string line1 = "", line2 = "";
        internal override Control View => view;

        public string TextLine1 { get { return line1; } set { line1 = value ?? ""; Redraw(); } }
        public string TextLine2 { get { return line2; } set { line2 = value ?? ""; Redraw(); } }
        /// <summary>
        /// The label's images are stored but never shown; only its text lines reach the view.
        /// </summary>
        public Image ImageLarge { get; set; }
        public Image ImageSmall { get; set; }
        public Color ToolTipImageTransparentColor { get; set; }
        public PaletteNode StateNormal { get; } = new PaletteNode();
        public PaletteNode StateDisabled { get; } = new PaletteNode();

        internal override void Redraw() { view.Text = Lines(line1, line2, Large); }
    }

    public class KryptonRibbonGroupCustomControl : KryptonRibbonGroupItem
    {
        readonly Panel view = new Panel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        Control custom;
        internal override Control View => view;

        public Control CustomControl
        {
            get { return custom; }
            set
            {
                if (custom != null) view.Controls.Remove(custom);
                custom = value;
                if (custom != null) view.Controls.Add(custom);
            }
        }
    }

    public class KryptonRibbonGroup : Component
    {
        readonly GroupBox view = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        readonly FlowLayoutPanel items = KryptonRibbonGroupItem.Flow(FlowDirection.LeftToRight);
        string line1 = "", line2 = "";
        internal Control View => view;

        public KryptonRibbonGroup()
        {
            items.Location = new Point(3, 16);
            view.Controls.Add(items);
            Items.Added = item => items.Controls.Add(item.View);
            Items.Removed = item => items.Controls.Remove(item.View);
        }

        public TypedCollection<KryptonRibbonGroupContainer> Items { get; } = new TypedCollection<KryptonRibbonGroupContainer>();
        public string TextLine1 { get { return line1; } set { line1 = value ?? ""; view.Text = ContentValues.Join(line1, line2); } }
        public string TextLine2 { get { return line2; } set { line2 = value ?? ""; view.Text = ContentValues.Join(line1, line2); } }
        /// <summary>
        /// Stored only; the group box shows its text lines and never this image.
        /// </summary>
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class KryptonRibbonTab : Component
    {
        internal readonly TabPage Page = new TabPage();
        readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public KryptonRibbonTab()
        {
            Page.Controls.Add(groups);
            Groups.Added = group => groups.Controls.Add(group.View);
            Groups.Removed = group => groups.Controls.Remove(group.View);
        }

        public TypedCollection<KryptonRibbonGroup> Groups { get; } = new TypedCollection<KryptonRibbonGroup>();
        public string Text { get { return Page.Text; } set { Page.Text = value; } }
        public object Tag { get; set; }
    }

    public class KryptonRibbonQATButton : Component
    {
        internal readonly ToolStripButton Item = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };

        public KryptonRibbonQATButton() { Item.Click += delegate { Click?.Invoke(this, EventArgs.Empty); }; }

        /// <summary>The button shows its image, or its text while it has none.</summary>
        public Image Image
        {
            get { return Item.Image; }
            set { Item.Image = value; Item.DisplayStyle = value != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text; }
        }
        public string Text { get { return Item.Text; } set { Item.Text = value; } }
        public string ToolTipBody { get { return Item.ToolTipText; } set { Item.ToolTipText = value; } }
        /// <summary>
        /// Stored only: the keys do not click this quick-access button in this stub.
        /// </summary>
        public Keys ShortcutKeys { get; set; }
        public Color ToolTipImageTransparentColor { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
    }

    /// <summary>Application button settings: kept, not drawn.</summary>
    public class RibbonAppButtonValues
    {
        public Image AppButtonImage { get; set; }
        public Color AppButtonToolTipImageTransparentColor { get; set; }
    }

    /// <summary>
    /// A WinForms panel holding a tool strip and a TabControl, not Krypton's own drawn ribbon, so
    /// there is no application button, no context tabs and no minimize.
    /// </summary>
    public class KryptonRibbon : Panel, ISupportInitialize
    {
        readonly ToolStrip qat = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            MinimumSize = new Size(0, 150);
            Controls.Add(tabs);
            Controls.Add(qat);
            RibbonTabs.Added = tab => tabs.TabPages.Add(tab.Page);
            RibbonTabs.Removed = tab => tabs.TabPages.Remove(tab.Page);
            QATButtons.Added = button => qat.Items.Add(button.Item);
            QATButtons.Removed = button => qat.Items.Remove(button.Item);
        }

        public TypedCollection<KryptonRibbonTab> RibbonTabs { get; } = new TypedCollection<KryptonRibbonTab>();
        public TypedCollection<KryptonRibbonQATButton> QATButtons { get; } = new TypedCollection<KryptonRibbonQATButton>();
        public RibbonAppButtonValues RibbonAppButton { get; } = new RibbonAppButtonValues();

        public KryptonRibbonTab SelectedTab
        {
            get
            {
                foreach (KryptonRibbonTab tab in RibbonTabs) if (tab.Page == tabs.SelectedTab) return tab;
                return null;
            }
            set { if (value != null && RibbonTabs.Contains(value)) tabs.SelectedTab = value.Page; }
        }

        /// <summary>
        /// These states are only stored and never read here, so they change nothing on screen,
        /// while Krypton draws the ribbon with them.
        /// </summary>
        public PaletteNode StateCommon { get; } = new PaletteNode();
        public PaletteNode StateNormal { get; } = new PaletteNode();
        public PaletteNode StateDisabled { get; } = new PaletteNode();
        public PaletteNode StatePressed { get; } = new PaletteNode();
        public PaletteNode StateTracking { get; } = new PaletteNode();
        public PaletteNode StateCheckedNormal { get; } = new PaletteNode();
        public PaletteNode StateCheckedTracking { get; } = new PaletteNode();
        public PaletteNode StateContextNormal { get; } = new PaletteNode();
        public PaletteNode StateContextTracking { get; } = new PaletteNode();
        public PaletteNode StateContextCheckedNormal { get; } = new PaletteNode();
        public PaletteNode StateContextCheckedTracking { get; } = new PaletteNode();
        public PaletteNode OverrideFocus { get; } = new PaletteNode();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
