// Stand-in for the Krypton toolkit: its controls, each the matching Windows Forms control with
// the Krypton members the project sets. Values.Text/ExtraText/Image are what the control shows;
// state and style members are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container.Add(this); }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container) { container.Add(this); }
        public PaletteMode BasePaletteMode { get; set; }
        public PaletteNode GridStyles { get; } = new PaletteNode();
    }

    public class KryptonButton : Button, ISupportInitialize
    {
        public KryptonButton()
        {
            Values.Changed += delegate { base.Text = Values.Shown; Image = Values.Image; };
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
        public ContentValues Values { get; } = new ContentValues();
        public override string Text { get { return base.Text; } set { Values.Text = value; } }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteNode StateCommon { get; } = new PaletteNode();
        public PaletteNode StateNormal { get; } = new PaletteNode();
        public PaletteNode OverrideDefault { get; } = new PaletteNode();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonCheckBox : CheckBox, ISupportInitialize
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            Values.Changed += delegate { base.Text = Values.Shown; Image = Values.Image; };
        }
        public ContentValues Values { get; } = new ContentValues();
        public override string Text { get { return base.Text; } set { Values.Text = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonRadioButton : RadioButton, ISupportInitialize
    {
        public KryptonRadioButton()
        {
            AutoSize = true;
            Values.Changed += delegate { base.Text = Values.Shown; Image = Values.Image; };
        }
        public ContentValues Values { get; } = new ContentValues();
        public override string Text { get { return base.Text; } set { Values.Text = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonLabel : Label, ISupportInitialize
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values.Changed += delegate { base.Text = Values.Shown; Image = Values.Image; };
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleLeft;
        }
        public ContentValues Values { get; } = new ContentValues();
        public override string Text { get { return base.Text; } set { Values.Text = value; } }
        public LabelStyle LabelStyle { get; set; }
        public PaletteNode StateCommon { get; } = new PaletteNode();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A thin line between other controls.</summary>
    public class KryptonBorderEdge : Control, ISupportInitialize
    {
        public KryptonBorderEdge() { BackColor = SystemColors.ControlDark; }
        public PaletteBorderStyle BorderStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteNode StateCommon { get; } = new PaletteNode();
        public PaletteNode StateNormal { get; } = new PaletteNode();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The client area of a group or header group.</summary>
    [ToolboxItem(false)]
    public class KryptonGroupPanel : KryptonPanel { }

    /// <summary>A bordered box whose children go in Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(Panel);
        }
        public KryptonGroupPanel Panel { get; } = new KryptonGroupPanel { Dock = DockStyle.Fill };
        public PaletteNode StateCommon { get; } = new PaletteNode();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A header bar: heading, description and image on the left, its button specs on the right.</summary>
    public class KryptonHeader : ToolStrip, ISupportInitialize
    {
        readonly ToolStripLabel heading = new ToolStripLabel(), description = new ToolStripLabel();
        readonly Func<IEnumerable<ButtonSpec>> specs;

        public KryptonHeader() : this(new ContentValues(), null) { }

        internal KryptonHeader(ContentValues values, Func<IEnumerable<ButtonSpec>> specs)
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Top;
            MinimumSize = new Size(0, 25);
            heading.Font = new Font(Font, FontStyle.Bold);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(Redraw);
            Values = values;
            this.specs = specs ?? (() => ButtonSpecs);
            Values.Changed += Redraw;
            Redraw();
        }

        public ContentValues Values { get; }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public bool AllowButtonSpecToolTips { get; set; }
        public override string Text { get { return Values?.Heading; } set { if (Values != null) Values.Heading = value; } }

        internal void Redraw()
        {
            SuspendLayout();
            Items.Clear();
            heading.Text = Values.Heading;
            heading.Image = Values.Image;
            description.Text = Values.Description;
            Items.Add(heading);
            Items.Add(description);
            foreach (ButtonSpec spec in specs()) Items.Add(spec.Item);
            ResumeLayout();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A primary header with button specs, the Panel for children, and a secondary header
    /// at the bottom that shows when it has a heading or description.</summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        readonly KryptonHeader primary;
        readonly SecondaryHeader secondary;

        public KryptonHeaderGroup()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ButtonSpecs = new HeaderGroupButtonSpecCollection(() => primary.Redraw());
            primary = new KryptonHeader(ValuesPrimary, () => ButtonSpecs);
            secondary = new SecondaryHeader(ValuesSecondary);
            Controls.Add(Panel);
            Controls.Add(secondary);
            Controls.Add(primary);
        }

        public ContentValues ValuesPrimary { get; } = new ContentValues();
        public ContentValues ValuesSecondary { get; } = new ContentValues();
        public HeaderGroupButtonSpecCollection ButtonSpecs { get; }
        public KryptonGroupPanel Panel { get; } = new KryptonGroupPanel { Dock = DockStyle.Fill };
        public override string Text { get { return ValuesPrimary.Heading; } set { ValuesPrimary.Heading = value; } }
        public PaletteNode StateCommon { get; } = new PaletteNode();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public class HeaderGroupButtonSpecCollection : ButtonSpecCollection<ButtonSpecHeaderGroup>
        {
            internal HeaderGroupButtonSpecCollection(Action changed) : base(changed) { }
        }

        /// <summary>The secondary header: image and text, the text wrapped to the group's width
        /// (as many lines as it takes), so a long message stays whole inside the group.</summary>
        class SecondaryHeader : Label
        {
            readonly ContentValues values;

            internal SecondaryHeader(ContentValues values)
            {
                this.values = values;
                Dock = DockStyle.Bottom;
                Font = new Font(Font, FontStyle.Bold);
                ImageAlign = ContentAlignment.MiddleLeft;
                TextAlign = ContentAlignment.MiddleLeft;
                values.Changed += Redraw;
                Redraw();
            }

            void Redraw()
            {
                Text = values.Header;
                Image = values.Image;
                Padding = new Padding(Image == null ? 3 : Image.Width + 6, 3, 3, 3);
                Visible = Text.Length > 0;
                Fit();
            }

            void Fit()
            {
                Size text = TextRenderer.MeasureText(Text, Font, new Size(Math.Max(Width - Padding.Horizontal, 1), 0), TextFormatFlags.WordBreak);
                Height = Math.Max(25, text.Height + Padding.Vertical);
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                Fit();
            }
        }
    }

    /// <summary>A grid that raises RowsAdded for the rows it takes from its data source, as
    /// Windows Forms does: for all of them once per binding or reset, for one on an item added.
    /// Mono adds bound rows without the event (it raises it only for rows added by hand).</summary>
    public class KryptonDataGridView : DataGridView
    {
        CurrencyManager bound;

        public PaletteNode StateCommon { get; } = new PaletteNode();

        /// <summary>Mono has made the bound rows and listens to the list by now, so the list's
        /// changes reach this grid's handler after its own.</summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            Listen(DataSource == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager);
            BoundRowsAdded(0, bound?.Count ?? 0);
            base.OnDataBindingComplete(e);
        }

        void Listen(CurrencyManager manager)
        {
            if (bound != null) bound.ListChanged -= BoundListChanged;
            bound = manager;
            if (bound != null) bound.ListChanged += BoundListChanged;
        }

        void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded) BoundRowsAdded(e.NewIndex, 1);
            else if (e.ListChangedType != ListChangedType.ItemDeleted && e.ListChangedType != ListChangedType.ItemChanged)
                BoundRowsAdded(0, bound.Count);
        }

        void BoundRowsAdded(int index, int count)
        {
            count = Math.Min(count, Rows.Count - index);
            if (count > 0) OnRowsAdded(new DataGridViewRowsAddedEventArgs(index, count));
        }

        /// <summary>A bound grid is not sorted by an unbound column, as in Windows Forms: Mono sorts
        /// that column's cells alone, leaving them on other rows than their own.</summary>
        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            if (DataSource == null || dataGridViewColumn.IsDataBound) base.Sort(dataGridViewColumn, direction);
        }

        /// <summary>A closed grid lets go of its data, as Windows Forms does: Mono's grid keeps
        /// listening to the list, and its handler then stops the list's changes reaching the grids
        /// still shown (a deleted row stayed in them).</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Listen(null);
                DataSource = null;
            }
            base.Dispose(disposing);
        }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn { }

    public class KryptonDataGridViewButtonColumn : DataGridViewButtonColumn { }
}
