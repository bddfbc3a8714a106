namespace talleNia.Controls.Dashboard
{
    partial class salesDashboard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(salesDashboard));
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel.Panel)).BeginInit();
            this.InnerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // InnerPanel
            // 
            this.InnerPanel.Size = new System.Drawing.Size(976, 474);
            this.InnerPanel.ValuesPrimary.Description = "";
            this.InnerPanel.ValuesPrimary.Heading = "";
            this.InnerPanel.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("InnerPanel.ValuesPrimary.Image")));
            this.InnerPanel.ValuesSecondary.Description = "";
            this.InnerPanel.ValuesSecondary.Heading = "";
            this.InnerPanel.ValuesSecondary.Image = null;
            // 
            // graphControl
            // 
            this.graphControl.Size = new System.Drawing.Size(674, 202);
            // 
            // salesDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "salesDashboard";
            this.Size = new System.Drawing.Size(976, 474);
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerPanel)).EndInit();
            this.InnerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
