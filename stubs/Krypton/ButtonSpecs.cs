// Stand-in for the Krypton toolkit: button specs (the small buttons a header shows) and the
// collections that tell their owner to redraw.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A list that calls its owner back whenever an item comes or goes.</summary>
    public class TypedCollection<T> : Collection<T>
    {
        internal Action<T> Added, Removed;

        public void AddRange(T[] items) { foreach (T item in items) Add(item); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); }
        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            Removed?.Invoke(item);
        }
        protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
    }

    public class ButtonSpecCollection<T> : TypedCollection<T> where T : ButtonSpec
    {
        internal ButtonSpecCollection(Action changed) { Added = Removed = delegate { changed(); }; }
    }

    /// <summary>A header button: a tool strip button that raises this spec's Click.</summary>
    [ToolboxItem(false)]
    public class ButtonSpec : Component
    {
        string text = "", extraText = "";
        Image image;
        ButtonEnabled enabled = ButtonEnabled.Container;
        ButtonCheckState check = ButtonCheckState.NotCheckButton;
        PaletteButtonSpecStyle type;
        internal readonly ToolStripButton Item = new ToolStripButton();

        public ButtonSpec()
        {
            Item.Alignment = ToolStripItemAlignment.Right;
            Item.Click += delegate { if (enabled != ButtonEnabled.False) OnClick(EventArgs.Empty); };
            Show();
        }

        public string Text { get { return text; } set { text = value ?? ""; Show(); } }
        public string ExtraText { get { return extraText; } set { extraText = value ?? ""; Show(); } }
        public Image Image { get { return image; } set { image = value; Show(); } }
        public Image ToolTipImage { get; set; }
        public string UniqueName { get; set; }
        public ButtonEnabled Enabled { get { return enabled; } set { enabled = value; Show(); } }
        public ButtonCheckState Checked { get { return check; } set { check = value; Show(); } }
        public PaletteButtonSpecStyle Type { get { return type; } set { type = value; Show(); } }

        public event EventHandler Click;
        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
        public void PerformClick() { if (enabled != ButtonEnabled.False) OnClick(EventArgs.Empty); }

        /// <summary>What the button shows when it has neither text nor image.</summary>
        internal virtual string Glyph => type == PaletteButtonSpecStyle.ArrowLeft ? "<" : "";

        internal void Show()
        {
            string shown = ContentValues.Join(text, extraText);
            // With neither text nor image the button shows its glyph as text; Krypton draws the
            // style's image from the palette instead.
            Item.Text = shown.Length == 0 && image == null ? Glyph : shown;
            Item.Image = image;
            Item.DisplayStyle = image != null && Item.Text.Length > 0 ? ToolStripItemDisplayStyle.ImageAndText
                : image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            // ButtonEnabled.Container counts as enabled in this stub, while Krypton makes such a
            // button follow its owning control's enabled state.
            Item.Enabled = enabled != ButtonEnabled.False;
            Item.Checked = check == ButtonCheckState.Checked;
        }
    }

    public class ButtonSpecAny : ButtonSpec { }

    public class ButtonSpecHeaderGroup : ButtonSpec { }
}
