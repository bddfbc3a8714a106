/*
 * A WinForms base control built on Krypton: a header strip docked at the top holds a
 * KryptonHeader, and a panel below fills the rest for derived controls to populate. The
 * constructor builds the layout, docks the control to fill its parent, and loads a header icon
 * from an embedded resource chosen by the virtual title. Derived classes add header buttons
 * through the toolbar helpers, and every button click is routed through OnToolBarButtonClick into
 * the ToolBarButtonClick event. ButtonEnabled toggles buttons by UniqueName. Clone, bindData and
 * Init throw unless overridden.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using ComponentFactory.Krypton.Navigator;
using System.Data.SqlClient;

namespace talleNia.Base
{
    /// <summary>
    /// Not use this this as a user control
    /// </summary>
    public class flatControl : UserControl, ICloneable
    {

        private KryptonManager kryptonManager1;
        protected KryptonPanel innerPanel;
        private KryptonPanel kryptonPanel1;
        protected KryptonHeader controlTitle;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which also owns kryptonManager1 because it was
        /// constructed with it, then the base control; any exception from either step is swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
                //safter than sorry.
            }
        }


        /// <summary>
        /// kryptonPanel1 (Dock Top) is added after innerPanel (Dock Fill), so it is docked first
        /// and takes the top 35 pixels. In the 580x536 design size innerPanel then fills 580x501,
        /// matching its Location of (0,35).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.innerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.controlTitle = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.SparkleOrange;
            // 
            // innerPanel
            // 
            this.innerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerPanel.Location = new System.Drawing.Point(0, 35);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new System.Drawing.Size(580, 501);
            this.innerPanel.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.controlTitle);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(580, 35);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // controlTitle
            // 
            this.controlTitle.AllowButtonSpecToolTips = true;
            this.controlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlTitle.Location = new System.Drawing.Point(0, 0);
            this.controlTitle.Name = "controlTitle";
            this.controlTitle.Size = new System.Drawing.Size(580, 4);
            this.controlTitle.TabIndex = 3;
            this.controlTitle.Values.Description = "";
            this.controlTitle.Values.Heading = "";
            this.controlTitle.Values.Image = null;
            // 
            // flatControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.innerPanel);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "flatControl";
            this.Size = new System.Drawing.Size(580, 536);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlTitle)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// The returned string is concatenated into the icon resource name. setIcon runs from the
        /// base constructor, so an override executes before the derived constructor body and cannot
        /// depend on values that body assigns.
        /// </summary>
        public virtual string title { get { return "Baseclass"; } }

        public flatControl()
        {
            InitializeComponent();
            //some of the controls do not like to be docked
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            
            setIcon();
        }

        private void setIcon()
        {

            // No separator is inserted between the prefix and the title, so "Baseclass" looks up
            // "talleNia.Images.FlatControlIconsBaseclass.png". The first stream is only tested for
            // null.
            if (Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.FlatControlIcons" + title + ".png") != null)
            {
                Bitmap img = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.FlatControlIcons" + title + ".png"));
                controlTitle.Values.Image = img;
            }
            else
            {
                // A missing resource leaves the header without an image instead of throwing.
                controlTitle.Values.Image = null;
            }


        }

        public virtual object Clone()
        {
            //if the child element is not implementing the clone method we are in trouble
            throw new Exception("Should be cloning on the higher level");
        }

        /// <summary>
        /// Adds New, Search, Save and Delete in that order. Calling this twice, or together with
        /// setToolbarSave, adds buttons with duplicate UniqueNames such as "Save", and
        /// ButtonEnabled then updates every match.
        /// </summary>
        protected void setToolbar()
        {
            ButtonSpecAny button = new ButtonSpecAny();
            button.UniqueName = "New";
            button.Text = "New";
            button.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.New.png")); ;
            button.Click += new EventHandler(OnToolBarButtonClick);

            controlTitle.ButtonSpecs.Add(button);

            button = new ButtonSpecAny();
            button.UniqueName = "Search";
            button.Text = "Search";
            button.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.Search.png")); ;
            button.Click += new EventHandler(OnToolBarButtonClick);
           
            controlTitle.ButtonSpecs.Add(button);

            button = new ButtonSpecAny();
            button.UniqueName = "Save";
            button.Text = "Save";
            button.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.Save.png")); ;
            button.Click += new EventHandler(OnToolBarButtonClick);
            controlTitle.ButtonSpecs.Add(button);

            button = new ButtonSpecAny();
            button.UniqueName = "Delete";
            button.Text = "Delete record";
            button.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.Delete.png")); ;
            button.Click += new EventHandler(OnToolBarButtonClick);
            controlTitle.ButtonSpecs.Add(button);
            
        }

        /// <summary>
        /// The Cancel button uses the Exit image, and both buttons share the same click handler as
        /// the other helpers.
        /// </summary>
        protected void setToolbarSave()
        {

            ButtonSpecAny button = new ButtonSpecAny();
            button.UniqueName = "Save";
            button.Text = "Save";
            button.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.Save.png")); ;
            button.Click += new EventHandler(OnToolBarButtonClick);
            controlTitle.ButtonSpecs.Add(button);

            button = new ButtonSpecAny();
            button.UniqueName = "Cancel";
            button.Text = "Cancel";
            button.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.Exit.png")); ;
            button.Click += new EventHandler(OnToolBarButtonClick);
            controlTitle.ButtonSpecs.Add(button);


        }

        /// <summary>
        /// uniquename becomes the ButtonSpec UniqueName that ButtonEnabled matches on, and
        /// imagename is the bare resource name, so "Save" resolves to "talleNia.Images.Save.png".
        /// </summary>
        protected internal struct StandardButton
        {
            public string uniquename;
            public string ShowTitle;
            public string imagename;
            public bool enabled;
            public StandardButton(string _uniquename, string _showtitle, string _imagename, bool _enabled)
            {
                uniquename = _uniquename;
                ShowTitle = _showtitle;
                imagename = _imagename;
                enabled = _enabled;
            }
        }

        /// <summary>
        /// A null array throws and an empty one adds no buttons. Each imagename must match an
        /// embedded "talleNia.Images.&lt;name&gt;.png" resource, or the Bitmap constructor throws
        /// partway through and only the earlier buttons are left added.
        /// </summary>
        protected void setToolbarCustom(params StandardButton[] buttons)
        {
            foreach (StandardButton b in buttons)
            {
                ButtonSpecAny button = new ButtonSpecAny();
                button.UniqueName = b.uniquename;
                button.Text = b.ShowTitle;
                button.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images."+b.imagename+".png"));
                button.Click += new EventHandler(OnToolBarButtonClick);

                controlTitle.ButtonSpecs.Add(button);
            }
        }

        /// <summary>
        /// The comparison is an exact, case-sensitive string match. An unknown key changes nothing,
        /// and every button sharing the key is set.
        /// </summary>
        protected void ButtonEnabled(string key, bool state)
        { 
            foreach (ButtonSpecAny b in  controlTitle.ButtonSpecs)
            {
                if (b.UniqueName == key)
                {
                    if (state)
                    {
                        b.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
                    }
                    else {
                        b.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                    }
                }
            }

        }
      
        protected event EventHandler ToolBarButtonClick;
        /// <summary>
        /// All toolbar buttons funnel through this method, so a derived class can override it to
        /// handle clicks directly instead of subscribing to ToolBarButtonClick.
        /// </summary>
        protected virtual void OnToolBarButtonClick(object sender, EventArgs e)
        {
            ToolBarButtonClick(sender, e);
        }
        /// <summary>
        /// Like Init below, this is only usable on a derived class that overrides it. Calling it on
        /// a control that does not override it throws.
        /// </summary>
        public virtual void bindData() {
            throw new Exception("This is a base clase, implement bindData on the child level");
        }

        public virtual void Init()
        {
            throw new Exception("This is a base clase, implement Init on the child level");
        }

    }

}
