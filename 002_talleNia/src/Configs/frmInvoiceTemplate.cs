/*
 * Edits the invoicePrinter template kept in the config directory. The constructor builds an
 * invoicePrinter and loads invoiceTemplate.txml into it when that file exists. It then shows the
 * template in a property grid that fills the form, with a logo-file row docked below. Choosing or
 * typing a logo path reads the image into the template at once and redraws the grid. save writes
 * the whole template back to the same path and always reports success.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Utils;

namespace talleNia.Configs
{
    /// <summary>
    /// The invoice template frmInvoicePrinter prints with (configDirectory\invoiceTemplate.txml):
    /// the invoicePrinter's texts, columns, printed references, fonts and areas in a property
    /// grid, and the logo read from an image file. OK saves the template.
    /// </summary>
    public class frmInvoiceTemplate : settingsForm
    {
        public PropertyGrid gridTemplate;
        public TextBox txtLogo;
        private invoicePrinter template;

        public frmInvoiceTemplate(ApplicationBase appBase) : base(appBase, "Invoice Template")
        {
            ClientSize = new Size(520, 560);
            template = new invoicePrinter(appBase);
            // Without a saved file, the grid shows the values a new invoicePrinter starts with,
            // and the first save creates the file.
            if (File.Exists(templateFile))
            {
                template.loadConfig(templateFile);
            }
            gridTemplate = new PropertyGrid();
            gridTemplate.Name = "gridTemplate";
            gridTemplate.Dock = DockStyle.Fill;
            gridTemplate.SelectedObject = template;
            // The base form's rows panel is docked at the bottom so the logo field and button sit
            // under the grid.
            rows.Dock = DockStyle.Bottom;
            rows.AutoSize = true;
            txtLogo = addText("LogoImage", "Logo image file", "");
            txtLogo.TextChanged += new EventHandler(txtLogo_TextChanged);
            KryptonButton chooseLogo = new KryptonButton();
            chooseLogo.Values.Text = "Choose logo...";
            chooseLogo.AutoSize = true;
            chooseLogo.Click += new EventHandler(chooseLogo_Click);
            addRow("", chooseLogo);
            Controls.Add(gridTemplate);
            // Docked controls lay out from the back of the z-order, so bringing the Fill grid to
            // the front makes it take only the space the bottom rows leave.
            gridTemplate.BringToFront();
        }

        private string templateFile
        {
            get { return AppBase.ApplicationSettings.configDirectory + "\\invoiceTemplate.txml"; }
        }

        private void chooseLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog chooser = new OpenFileDialog();
            chooser.Filter = "Images|*.png;*.bmp;*.gif;*.jpg;*.jpeg|All files|*.*";
            if (chooser.ShowDialog() == DialogResult.OK) txtLogo.Text = chooser.FileName;
        }

        private void txtLogo_TextChanged(object sender, EventArgs e)
        {
            // A path that is still being typed is ignored until it names an existing file.
            if (!File.Exists(txtLogo.Text)) return;
            try
            {
                // The using block disposes the image as soon as setImage returns, which also
                // releases the lock Image.FromFile holds on the file.
                using (Image logo = Image.FromFile(txtLogo.Text))
                {
                    template.setImage(logo);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(txtLogo.Text + " is not an image.", "Invoice Template", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // This runs whether the load worked or not and redraws the grid from the template's
            // current values.
            gridTemplate.Refresh();
        }

        protected override bool save()
        {
            template.saveConfigInXML(templateFile);
            return true;
        }
    }
}
