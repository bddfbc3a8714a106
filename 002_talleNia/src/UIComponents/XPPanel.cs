/*
 * A panel that switches its Height between the 33-pixel caption bar and a fixed expanded height.
 * The PanelState setter is the only place that changes the height for a state change, and it
 * raises PanelStateChange afterwards. A click in the caption strip toggles the state. Painting
 * draws the bar, the caption text and an arrow glyph that shows the current state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace talleNia.UIComponents
{
    public enum XPPanelState { Expanded, Collapsed }
    public enum XPPanelStyle { WindowsXP }
    public enum CornerType { Top }

    /// <summary>
    /// A panel with a caption bar; a click on the caption collapses it to the bar or expands it
    /// back to the height given at construction. The style members are kept as set; only the
    /// caption gradient and text colour are drawn.
    /// </summary>
    public class XPPanel : Panel
    {
        public class Gradient { public Color Start = Color.White, End = Color.Silver; }
        public class TextColor { public Color Foreground = SystemColors.WindowText; }
        public class Images { public ImageList ImageSet; }

        /// <summary>
        /// Sets the collapsed height, the clickable toggle strip and the top padding for docked
        /// contents, so changing it moves all three together.
        /// </summary>
        private const int captionHeight = 33;
        /// <summary>
        /// Set only in the constructor, so a Height set from outside while the panel is expanded is
        /// replaced by this value after the next collapse and expand.
        /// </summary>
        private int expandedHeight;
        private XPPanelState panelState = XPPanelState.Expanded;
        private string caption = "";

        public int AnimationRate;
        public CornerType CaptionCornerType;
        public Gradient CaptionGradient = new Gradient();
        public Gradient PanelGradient = new Gradient();
        public LinearGradientMode CaptionGradientMode = LinearGradientMode.Vertical;
        public LinearGradientMode PanelGradientMode = LinearGradientMode.Horizontal;
        public Color CaptionUnderline;
        public StringAlignment HorzAlignment = StringAlignment.Near;
        public StringAlignment VertAlignment = StringAlignment.Center;
        public Images ImageItems = new Images();
        public TextColor TextColors = new TextColor();
        public TextColor TextHighlightColors = new TextColor();
        public XPPanelStyle XPPanelStyle;

        public event EventHandler PanelStateChange;

        public XPPanel(int expandedHeight)
        {
            this.expandedHeight = expandedHeight;
            // With ResizeRedraw set, the bar is repainted to the new Width whenever the panel is
            // resized.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            this.Height = expandedHeight;
            // Docked contents go below the caption bar, 2 pixels in from the sides.
            this.Padding = new Padding(2, captionHeight + 2, 2, 0);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Invalidate(); }
        }

        public XPPanelState PanelState
        {
            get { return panelState; }
            set
            {
                // Setting the current state again does nothing: there is no resize and no event.
                if (value == panelState) return;
                panelState = value;
                this.Height = value == XPPanelState.Collapsed ? captionHeight : expandedHeight;
                // Raised after Height has changed, so handlers see the new size.
                if (PanelStateChange != null) PanelStateChange(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Any click in the top 33 pixels, across the full width and including the arrow,
            // toggles the state; clicks below the bar do nothing.
            if (e.Y < captionHeight)
            {
                PanelState = panelState == XPPanelState.Collapsed ? XPPanelState.Expanded : XPPanelState.Collapsed;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 4, Width - 1, captionHeight - 6);
            using (LinearGradientBrush brush = new LinearGradientBrush(bar, CaptionGradient.Start, CaptionGradient.End, CaptionGradientMode))
                e.Graphics.FillRectangle(brush, bar);
            using (StringFormat format = new StringFormat())
            using (Brush text = new SolidBrush(TextColors.Foreground))
            {
                format.Alignment = HorzAlignment;
                format.LineAlignment = VertAlignment;
                // For example, at Width 200 the bar spans x 0 to 199. The text runs from x 6 to
                // 175, leaving room for the arrow box at 177 to 197.
                Rectangle textArea = new Rectangle(bar.X + 6, bar.Y, bar.Width - 30, bar.Height);
                e.Graphics.DrawString(caption, Font, text, textArea, format);
                // Reuses the format with centred horizontal alignment and the caption's vertical
                // alignment. A down arrow is shown when collapsed and an up arrow when expanded.
                format.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(panelState == XPPanelState.Collapsed ? "\u25BC" : "\u25B2", Font, text,
                    new Rectangle(bar.Right - 22, bar.Y, 20, bar.Height), format);
            }
        }
    }
}
