using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using talleNia.Base;

namespace talleNia.Utils
{
    /// <summary>
    /// Prints address labels on label sheets laid out by the label template (curTemplate.txml in
    /// the config directory, made in the label template editor), as many sheets as the labels
    /// need. Labels already used on the first sheet are skipped by starting at a later label.
    /// </summary>
    public partial class frmPrintLabels : Form
    {
        private labelPrinter printer;
        private structures.LabelData[] labels;
        private structures.LabelData[] remaining;
        private bool firstSheet;

        public frmPrintLabels(ApplicationBase appBase, structures.LabelData[] labels)
        {
            InitializeComponent();
            this.labels = labels;
            printer = new labelPrinter(appBase);
            if (File.Exists(appBase.ApplicationSettings.configDirectory + @"\curTemplate.txml"))
            {
                printer.loadFromXMLFile(appBase.ApplicationSettings.configDirectory + @"\curTemplate.txml");
            }
            lblLabels.Text = labels.Length + " address label(s)";
            if (printer.Rows * printer.Cols == 0)
            {
                lblLabels.Text += ". There is no label template yet: make one in the label template settings.";
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;
                return;
            }
            numStartAt.Maximum = printer.Rows * printer.Cols;
            printDocument1.DefaultPageSettings = printer.PageSetting;
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            remaining = labels;
            firstSheet = true;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Cells marked 1 are skipped: on the first sheet, the ones before the label to start at.
            int[,] used = new int[printer.Rows, printer.Cols];
            for (int i = 0; firstSheet && i < numStartAt.Value - 1; i++)
            {
                used[i / printer.Cols, i % printer.Cols] = 1;
            }
            firstSheet = false;
            remaining = printer.getLabelSheet(e.Graphics, remaining, false, used);
            e.HasMorePages = remaining.Length > 0;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            printPreview preview = new printPreview(printDocument1);
            preview.ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printPreview.print(printDocument1);
            }
        }
    }
}
