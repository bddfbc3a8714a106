// Stand-in for the Krypton navigator: a panel that shows its pages one at a time. Bar modes put a
// tab per page in a strip at the top; HeaderGroup and Outlook modes show the selected page's title
// there instead, and Outlook modes stack a button per page at the bottom (OutlookMini folds the
// navigator to a narrow column of those buttons). Button specs and the close button sit in the strip.
// A page that is disposed is removed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    /// <summary>
    /// Krypton's NavigatorMode has many more members; this stub has only these five and treats
    /// every mode but HeaderGroup and the two Outlook modes as a row of tabs.
    /// </summary>
    public enum NavigatorMode { BarTabGroup, BarRibbonTabGroup, HeaderGroup, OutlookFull, OutlookMini }
    public enum PaletteNavButtonSpecStyle { ArrowLeft, ArrowRight }
    public enum ButtonDisplayLogic { Context, None }
    public enum ButtonDisplay { Logic, Hide }
    /// <summary>
    /// Krypton's CloseButtonAction also has other members, such as None; with only these two,
    /// ClosePage in this stub always removes the page, whatever the CloseAction handler sets.
    /// </summary>
    public enum CloseButtonAction { RemovePageAndDispose, RemovePage }
    public enum MapKryptonPageImage { Small }
    public enum PopupPagePosition { FarMatch }
    public enum BarMultiline { Singleline, Multiline }

    public class KryptonPage : Panel, ISupportInitialize
    {
        public string TextTitle { get; set; }
        public string TextDescription { get; set; }
        public string ToolTipTitle { get; set; }
        public string UniqueName { get; set; }
        public Image ImageSmall { get; set; }
        public Image ImageMedium { get; set; }
        public Image ImageLarge { get; set; }
        public PaletteNode StateCommon { get; } = new PaletteNode();
        public PaletteNode StateDisabled { get; } = new PaletteNode();
        public PaletteNode StateNormal { get; } = new PaletteNode();
        public PaletteNode StatePressed { get; } = new PaletteNode();
        public PaletteNode StateSelected { get; } = new PaletteNode();
        public PaletteNode StateTracking { get; } = new PaletteNode();
        public PaletteNode OverrideFocus { get; } = new PaletteNode();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ButtonSpecNavigator : ButtonSpec
    {
        PaletteNavButtonSpecStyle typeRestricted;
        public PaletteNavButtonSpecStyle TypeRestricted { get { return typeRestricted; } set { typeRestricted = value; Show(); } }
        /// <summary>
        /// The arrow styles show as "&lt;" or "&gt;" text here, while Krypton draws an arrow image
        /// for them.
        /// </summary>
        internal override string Glyph => typeRestricted == PaletteNavButtonSpecStyle.ArrowRight ? ">" : "<";
    }

    /// <summary>The navigator's close button.</summary>
    public class ButtonSpecNavClose : ButtonSpec
    {
        /// <summary>
        /// The close button shows the letter X as text, while Krypton draws a close image.
        /// </summary>
        internal override string Glyph => "X";
    }

    public class CloseActionEventArgs : EventArgs
    {
        public CloseActionEventArgs(KryptonPage item, CloseButtonAction action) { Item = item; Action = action; }
        public KryptonPage Item { get; }
        public CloseButtonAction Action { get; set; }
    }

    public class NavigatorButton
    {
        internal NavigatorButton(Action changed)
        {
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecNavigator>(changed);
        }
        public ButtonSpecCollection<ButtonSpecNavigator> ButtonSpecs { get; }
        public ButtonSpecNavClose CloseButton { get; } = new ButtonSpecNavClose();
        /// <summary>
        /// The context, next and previous buttons are kept but never put in the strip, while
        /// Krypton's navigator can show them in its bar.
        /// </summary>
        public ButtonSpec ContextButton { get; } = new ButtonSpec();
        public ButtonSpec NextButton { get; } = new ButtonSpec();
        public ButtonSpec PreviousButton { get; } = new ButtonSpec();
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay CloseButtonDisplay { get { return display; } set { display = value; Changed?.Invoke(); } }
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        ButtonDisplay display;
        internal Action Changed;
    }

    public class NavigatorHeaderValues : ContentValues
    {
        public MapKryptonPageImage MapImage { get; set; }
    }

    public class NavigatorHeader
    {
        /// <summary>
        /// Stored only: the strip in this stub always docks at the top, whatever this is set to.
        /// </summary>
        public VisualOrientation HeaderPositionBar { get; set; }
        public NavigatorHeaderValues HeaderValuesPrimary { get; } = new NavigatorHeaderValues();
        public NavigatorHeaderValues HeaderValuesSecondary { get; } = new NavigatorHeaderValues();
    }

    /// <summary>Bar, Outlook and popup-page settings: kept, not drawn.</summary>
    public class NavigatorLook
    {
        public bool BarAnimation { get; set; }
        public BarMultiline BarMultiline { get; set; }
        public TabBorderStyle TabBorderStyle { get; set; }
        public PaletteBorderStyle BorderEdgeStyle { get; set; }
        public ButtonOrientation ItemOrientation { get; set; }
        public PopupPagePosition Position { get; set; }
    }

    public class KryptonNavigator : Panel, ISupportInitialize
    {
        const int MiniWidth = 40;
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel stack = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
        NavigatorMode mode;
        KryptonPage selected;
        int fullWidth;

        public KryptonNavigator()
        {
            Controls.Add(body);
            Controls.Add(stack);
            Controls.Add(strip);
            Button = new NavigatorButton(Redraw) { Changed = Redraw };
            Button.CloseButton.Click += delegate { ClosePage(); };
            Pages.Added = page =>
            {
                page.Dock = DockStyle.Fill;
                page.Visible = false;
                page.TextChanged += PageTextChanged;
                page.Disposed += PageDisposed;
                body.Controls.Add(page);
                if (selected == null) selected = page;
                Redraw();
            };
            Pages.Removed = page =>
            {
                page.TextChanged -= PageTextChanged;
                page.Disposed -= PageDisposed;
                body.Controls.Remove(page);
                if (page == selected) selected = Pages.Count > 0 ? Pages[0] : null;
                Redraw();
            };
            Redraw();
        }

        public TypedCollection<KryptonPage> Pages { get; } = new TypedCollection<KryptonPage>();
        public NavigatorButton Button { get; }
        public NavigatorHeader Header { get; } = new NavigatorHeader();
        public NavigatorLook Bar { get; } = new NavigatorLook();
        public NavigatorLook Outlook { get; } = new NavigatorLook();
        public NavigatorLook PopupPages { get; } = new NavigatorLook();
        /// <summary>
        /// These states are only stored and never read here, so they change nothing on screen,
        /// unlike Krypton, which draws the navigator with them.
        /// </summary>
        public PaletteNode StateCommon { get; } = new PaletteNode();
        public PaletteNode StateDisabled { get; } = new PaletteNode();
        public PaletteNode StateNormal { get; } = new PaletteNode();
        public PaletteNode StatePressed { get; } = new PaletteNode();
        public PaletteNode StateSelected { get; } = new PaletteNode();
        public PaletteNode StateTracking { get; } = new PaletteNode();
        public PaletteNode OverrideFocus { get; } = new PaletteNode();

        public event EventHandler<CloseActionEventArgs> CloseAction;

        public NavigatorMode NavigatorMode
        {
            get { return mode; }
            set
            {
                if (value == NavigatorMode.OutlookMini && mode != NavigatorMode.OutlookMini)
                {
                    fullWidth = Width;
                    Width = MiniWidth;
                }
                else if (value != NavigatorMode.OutlookMini && mode == NavigatorMode.OutlookMini)
                    Width = fullWidth;
                mode = value;
                Redraw();
            }
        }

        public KryptonPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == null || Pages.Contains(value)) { selected = value; Redraw(); }
            }
        }

        public int SelectedIndex
        {
            get { return selected == null ? -1 : Pages.IndexOf(selected); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        /// <summary>Keeps the size it is given (docking sets the rest), so AutoSize does not fold it.</summary>
        public override Size GetPreferredSize(Size proposedSize) { return Size; }

        void PageTextChanged(object sender, EventArgs e) { Redraw(); }

        /// <summary>A page whose screen closes itself (disposing the page) leaves the navigator.</summary>
        void PageDisposed(object sender, EventArgs e) { Pages.Remove((KryptonPage)sender); }

        void ClosePage()
        {
            if (selected == null) return;
            KryptonPage page = selected;
            int index = Pages.IndexOf(page);
            CloseActionEventArgs e = new CloseActionEventArgs(page, Button.CloseButtonAction);
            CloseAction?.Invoke(this, e);
            if (!Pages.Contains(page)) return;
            Pages.Remove(page);
            SelectedIndex = Math.Min(index, Pages.Count - 1);
            if (e.Action == CloseButtonAction.RemovePageAndDispose) page.Dispose();
        }

        /// <summary>
        /// Tabs, titles and Outlook buttons are plain WinForms tool strip buttons, labels and check
        /// boxes rebuilt on every call, not Krypton's own drawn views.
        /// </summary>
        void Redraw()
        {
            if (Button == null) return;
            bool outlook = mode == NavigatorMode.OutlookFull || mode == NavigatorMode.OutlookMini;
            bool mini = mode == NavigatorMode.OutlookMini;
            strip.SuspendLayout();
            strip.Items.Clear();
            strip.LayoutStyle = outlook || mode == NavigatorMode.HeaderGroup
                ? ToolStripLayoutStyle.HorizontalStackWithOverflow : ToolStripLayoutStyle.Flow;
            if (outlook || mode == NavigatorMode.HeaderGroup)
            {
                if (!mini)
                    strip.Items.Add(new ToolStripLabel(selected != null ? selected.Text : Header.HeaderValuesPrimary.Heading) { Font = new Font(Font, FontStyle.Bold) });
            }
            else
            {
                foreach (KryptonPage page in Pages)
                {
                    KryptonPage target = page;
                    ToolStripButton tab = new ToolStripButton(page.Text) { Checked = page == selected };
                    tab.Click += delegate { SelectedPage = target; };
                    strip.Items.Add(tab);
                }
            }
            foreach (ButtonSpecNavigator spec in Button.ButtonSpecs) strip.Items.Add(spec.Item);
            if (!outlook && Button.CloseButtonDisplay != ButtonDisplay.Hide && selected != null)
                strip.Items.Add(Button.CloseButton.Item);
            strip.ResumeLayout();

            stack.Visible = outlook;
            stack.SuspendLayout();
            foreach (Control old in stack.Controls) old.Dispose();
            stack.Controls.Clear();
            if (outlook)
            {
                foreach (KryptonPage page in Pages)
                {
                    KryptonPage target = page;
                    CheckBox item = new CheckBox
                    {
                        Appearance = Appearance.Button, AutoCheck = false, Checked = page == selected,
                        Text = mini ? (page.Text.Length > 0 ? page.Text.Substring(0, 1) : "") : page.Text,
                        TextAlign = ContentAlignment.MiddleCenter, Height = 28,
                        Width = (mini ? MiniWidth : Math.Max(Width, MiniWidth)) - 6,
                    };
                    item.Click += delegate { SelectedPage = target; };
                    stack.Controls.Add(item);
                }
            }
            stack.ResumeLayout();

            body.Visible = !mini;
            foreach (KryptonPage page in Pages) page.Visible = page == selected;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
