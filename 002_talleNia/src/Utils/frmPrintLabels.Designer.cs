namespace talleNia.Utils
{
    partial class frmPrintLabels
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblLabels = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblStartAt = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numStartAt = new System.Windows.Forms.NumericUpDown();
            this.btnPreview = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPrint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numStartAt)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblLabels, this.lblStartAt, this.numStartAt, this.btnPreview, this.btnPrint, this.btnClose });
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // lblLabels
            // 
            this.lblLabels.AutoSize = false;
            this.lblLabels.Location = new System.Drawing.Point(12, 10);
            this.lblLabels.Name = "lblLabels";
            this.lblLabels.Size = new System.Drawing.Size(336, 34);
            this.lblLabels.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblStartAt
            // 
            this.lblStartAt.Location = new System.Drawing.Point(12, 52);
            this.lblStartAt.Name = "lblStartAt";
            this.lblStartAt.Text = "Start at label on the first sheet";
            // 
            // numStartAt
            // 
            this.numStartAt.Location = new System.Drawing.Point(268, 50);
            this.numStartAt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStartAt.Name = "numStartAt";
            this.numStartAt.Size = new System.Drawing.Size(80, 20);
            this.numStartAt.TabIndex = 0;
            this.numStartAt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(28, 90);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 28);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(138, 90);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 28);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(248, 90);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Address labels";
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // frmPrintLabels
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintLabels";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print address labels";
            ((System.ComponentModel.ISupportInitialize)(this.numStartAt)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLabels;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblStartAt;
        private System.Windows.Forms.NumericUpDown numStartAt;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPreview;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPrint;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
