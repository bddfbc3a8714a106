using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace talleNia.Utils
{
    /// <summary>
    /// Shows a document's pages; Print sends it to the printer chosen in the print dialog.
    /// </summary>
    public class printPreview : Form
    {
        private PrintDocument document;
        private PrintPreviewControl previewControl;
        private ToolStrip toolStrip;
        private ToolStripButton btnPrint;
        private ToolStripButton btnClose;

        public printPreview(PrintDocument document)
        {
            InitializeComponent();
            this.document = document;
            // Mono's preview control renders through the document's controller when that is
            // already a preview one (left by another preview of the same document), so its own
            // pages would stay empty; a plain controller makes it render afresh.
            this.document.PrintController = new StandardPrintController();
            this.previewControl.Document = document;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = this.document;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // After a preview the document still prints into the preview (Mono).
                    this.document.PrintController = new StandardPrintController();
                    this.document.Print();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.previewControl = new PrintPreviewControl();
            this.toolStrip = new ToolStrip();
            this.btnPrint = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnPrint, this.btnClose });
            this.toolStrip.Name = "toolStrip";
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // previewControl
            // 
            this.previewControl.Dock = DockStyle.Fill;
            this.previewControl.Name = "previewControl";
            // 
            // printPreview
            // 
            this.ClientSize = new Size(640, 720);
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.toolStrip);
            this.Name = "printPreview";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Print preview";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
