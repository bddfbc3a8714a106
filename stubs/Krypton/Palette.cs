// Stand-in for the Krypton toolkit: palette, state and style settings. They are plain properties
// that draw nothing; one node class serves every nested chain the designer code sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteRelativeAlign { Near, Center, Far }
    public enum PaletteRectangleAlign { Local, Control }
    public enum PaletteImageStyle { TileFlipY, TileFlipXY, CenterLeft, TopMiddle }
    [Flags] public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }
    public enum PaletteTextTrim { Inherit, Hide }
    public enum PaletteBackStyle { GridBackgroundList, ControlClient, ControlAlternate, PanelAlternate, TabCustom2 }
    public enum PaletteBorderStyle { ButtonStandalone }
    public enum PaletteColorStyle { Solid, OneNote }
    public enum PaletteButtonSpecStyle { Generic, ArrowLeft }
    /// <summary>
    /// Krypton's PaletteMode and PaletteModeManager have many more members; these two enums have
    /// only the values listed.
    /// </summary>
    public enum PaletteMode { Global }
    public enum PaletteModeManager { Office2007Silver, SparkleOrange }
    public enum ButtonStyle { Standalone, ButtonSpec, BreadCrumb, ListItem }
    public enum LabelStyle { NormalControl, BoldPanel, TitleControl }
    public enum ButtonEnabled { Container, True, False }
    public enum ButtonCheckState { NotCheckButton, Unchecked, Checked }
    public enum InheritBool { Inherit, True }
    public enum VisualOrientation { Top, Bottom }
    public enum TabBorderStyle { RoundedEqualSmall }
    public enum ButtonOrientation { Auto, FixedTop }

    /// <summary>Any palette, state or override setting; every chain of them ends in plain values.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PaletteNode
    {
        readonly Dictionary<string, PaletteNode> nodes = new Dictionary<string, PaletteNode>();
        PaletteNode N([CallerMemberName] string name = null)
        {
            PaletteNode n;
            if (!nodes.TryGetValue(name, out n)) nodes[name] = n = new PaletteNode();
            return n;
        }

        /// <summary>
        /// Each getter returns one node per property name, made on first read, so designer chains
        /// such as StateCommon.Back.Color1 keep what they are set to; Krypton uses a separate typed
        /// class for each of these, while here all of them share this one class.
        /// </summary>
        public PaletteNode Back => N();
        public PaletteNode Border => N();
        public PaletteNode Content => N();
        public PaletteNode Image => N();
        public PaletteNode ShortText => N();
        public PaletteNode LongText => N();
        public PaletteNode DataCell => N();
        public PaletteNode HeaderColumn => N();
        public PaletteNode HeaderRow => N();
        public PaletteNode HeaderSecondary => N();
        public PaletteNode StateCommon => N();
        public PaletteNode GridCommon => N();
        public PaletteNode GridCustom1 => N();
        public PaletteNode GridList => N();
        public PaletteNode GridSheet => N();
        public PaletteNode TabDraw => N();
        public PaletteNode RibbonAppButton => N();
        public PaletteNode RibbonGeneral => N();
        public PaletteNode RibbonGroupArea => N();
        public PaletteNode RibbonGroupButtonText => N();
        public PaletteNode RibbonGroupCheckBoxText => N();
        public PaletteNode RibbonGroupCollapsedBack => N();
        public PaletteNode RibbonGroupCollapsedBorder => N();
        public PaletteNode RibbonGroupCollapsedFrameBack => N();
        public PaletteNode RibbonGroupCollapsedFrameBorder => N();
        public PaletteNode RibbonGroupCollapsedText => N();
        public PaletteNode RibbonGroupLabelText => N();
        public PaletteNode RibbonGroupNormalBorder => N();
        public PaletteNode RibbonGroupNormalTitle => N();
        public PaletteNode RibbonGroupRadioButtonText => N();
        public PaletteNode RibbonQATFullbar => N();
        public PaletteNode RibbonQATMinibarActive => N();
        public PaletteNode RibbonQATMinibarInactive => N();
        public PaletteNode RibbonQATOverflow => N();
        public PaletteNode RibbonTab => N();

        /// <summary>
        /// These values are only stored: no control in this stub reads them, so they change nothing
        /// on screen, while Krypton draws with them.
        /// </summary>
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteRectangleAlign ColorAlign { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteRectangleAlign ImageAlign { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public PaletteRelativeAlign ImageH { get; set; }
        public PaletteRelativeAlign ImageV { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
        public PaletteRelativeAlign MultiLineH { get; set; }
        public InheritBool MultiLine { get; set; }
        public PaletteTextTrim Trim { get; set; }
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BackColor5 { get; set; }
        public Color TextColor { get; set; }
        public Color DisabledDark { get; set; }
        public Color DisabledLight { get; set; }
        public Color GroupDialogDark { get; set; }
        public Color GroupDialogLight { get; set; }
        public Color GroupSeparatorDark { get; set; }
        public Color GroupSeparatorLight { get; set; }
        public Color MinimizeBarDarkColor { get; set; }
        public Color MinimizeBarLightColor { get; set; }
        public Color QATButtonDarkColor { get; set; }
        public Color QATButtonLightColor { get; set; }
        public Color TabSeparatorColor { get; set; }
        public Color TabSeparatorContextColor { get; set; }
    }

    /// <summary>Images a checked button would show in each state (kept, not drawn).</summary>
    public class ImageStateValues
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>The texts and image a control or header shows; the owner redraws on Changed.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ContentValues
    {
        string text = "", extraText = "", heading = "", description = "";
        Image image;
        internal event Action Changed;
        void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }

        public string Text { get { return text; } set { Set(ref text, value ?? ""); } }
        public string ExtraText { get { return extraText; } set { Set(ref extraText, value ?? ""); } }
        public string Heading { get { return heading; } set { Set(ref heading, value ?? ""); } }
        public string Description { get { return description; } set { Set(ref description, value ?? ""); } }
        public Image Image { get { return image; } set { Set(ref image, value); } }
        public ImageStateValues ImageStates { get; } = new ImageStateValues();

        /// <summary>Text and extra text as one line; the text alone as it was set.</summary>
        internal string Shown => extraText == "" ? text : Join(text, extraText);
        /// <summary>Heading and description as one line.</summary>
        internal string Header => Join(heading, description);
        internal static string Join(string a, string b) => (a + " " + b).Trim();
    }
}
