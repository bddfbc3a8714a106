using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace talleNia.Utils
{
    /// <summary>
    /// Shows a document's pages, Previous and Next moving through them; Print sends it to the printer
    /// chosen in the print dialog.
    /// </summary>
    public class printPreview : Form
    {
        private PrintDocument document;
        private PrintPreviewControl previewControl;
        private ToolStrip toolStrip;
        private ToolStripButton btnPrint;
        private ToolStripButton btnClose;
        private ToolStripButton btnPrevious;
        private ToolStripButton btnNext;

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
                    print(this.document);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.previewControl.StartPage = Math.Max(0, this.previewControl.StartPage - 1);
        }

        /// <summary>The control's start page stops at the document's last pages.</summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.previewControl.StartPage++;
        }

        /// <summary>
        /// Prints the document's pages as the preview renders them. Mono's printer Graphics puts
        /// text 100/72 too far down and right, so each page is drawn into an image in the preview's
        /// units (a hundredth of an inch) and the image onto the printed page. A controller left by
        /// a preview would keep the pages off the printer; this one replaces it.
        /// </summary>
        public static void print(PrintDocument document)
        {
            document.PrintController = new pageImageController();
            document.Print();
        }

        /// <summary>
        /// The image has four pixels a unit, fine enough for the narrow bars of small barcodes.
        /// Pango lays text out in whole device pixels, and the documents draw text into rectangles
        /// measured on the Graphics of a 1x1 bitmap, a pixel a unit; a world transform would widen
        /// some text past its rectangle, wrapping it and losing the wrapped line. So the finer
        /// pixels are the device scale of the image's cairo surface: Pango keeps laying text out
        /// in units, as the preview and the measuring Graphics do, and cairo draws it four times
        /// finer. libgdiplus hands out its graphics object as the HDC, the cairo context after its
        /// backend field.
        /// </summary>
        private class pageImageController : StandardPrintController
        {
            private const int scale = 4;
            private Graphics printer;
            private Bitmap page;
            private IntPtr surface;

            [DllImport("libcairo.so.2")]
            private static extern IntPtr cairo_get_target(IntPtr cairo);

            [DllImport("libcairo.so.2")]
            private static extern void cairo_surface_set_device_scale(IntPtr surface, double x, double y);

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                this.printer = base.OnStartPage(document, e);
                this.page = new Bitmap(e.PageBounds.Width * scale, e.PageBounds.Height * scale);
                Graphics g = Graphics.FromImage(this.page);
                IntPtr graphics = g.GetHdc();
                this.surface = cairo_get_target(Marshal.ReadIntPtr(graphics, IntPtr.Size));
                cairo_surface_set_device_scale(this.surface, scale, scale);
                g.ReleaseHdc(graphics);
                g.Clear(Color.White);
                return g;
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                // The surface stays the image's own: at its device scale the image would print that many times smaller.
                cairo_surface_set_device_scale(this.surface, 1, 1);
                e.Graphics.Dispose();
                this.printer.DrawImage(this.page, 0, 0, this.page.Width / scale, this.page.Height / scale);
                this.page.Dispose();
                base.OnEndPage(document, e);
            }
        }

        private void InitializeComponent()
        {
            this.previewControl = new PrintPreviewControl();
            this.toolStrip = new ToolStrip();
            this.btnPrint = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.btnPrevious = new ToolStripButton();
            this.btnNext = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnPrint, this.btnClose, this.btnPrevious, this.btnNext });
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
            // btnPrevious
            // 
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Text = "Previous page";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "Next page";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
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
