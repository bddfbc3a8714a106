/*
 * Prints invoices for a batch of orders through a WinForms PrintDocument. addNewOrder stores
 * orders in allOrders_copy. At the start of each print or preview run, BeginPrint copies them into
 * the working list allOrders, and each PrintPage call draws one page for the first order via
 * invoicePrinter.getSheet, keeps the items that did not fit, and removes the order once none
 * remain. Because the copy is never consumed, the same batch can be previewed and then printed.
 * setUpPrinter lets the user pick printer settings before printing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace talleNia.Utils
{
    public class frmInvoicePrinter : Form
    {
        /// <summary>
        /// Print Dialog.
        /// </summary>
        private PrintDialog printDialog1;
        /// <summary>
        /// Print Preview Dialog.
        /// </summary>
        public PrintPreviewDialog printPreviewDialog1;

        #region Orders container

        /// <summary>
        /// Container with all orders to print.
        /// </summary>
        private ArrayList allOrders = new ArrayList();

        /// <summary>
        /// Copy of all orders added for printing.
        /// </summary>
        private ArrayList allOrders_copy = new ArrayList();

        #endregion

        #region Invoice printer

        private invoicePrinter invPrinter;
        public PrintDocument printDocument1;

        #endregion

        /// <summary>
        /// Base application model.
        /// </summary>
        private talleNia.Base.ApplicationBase AppBase;

        #region De/Constructor
        /// <summary>
        /// Class constructor.
        /// </summary>
        public frmInvoicePrinter(talleNia.Base.ApplicationBase appBase)
        {
            InitializeComponent();
            invPrinter = new invoicePrinter(appBase);
            // The template path is the configured directory plus "\invoiceTemplate.txml", so a
            // config directory of cfg gives cfg\invoiceTemplate.txml.
            invPrinter.loadConfig(appBase.ApplicationSettings.configDirectory +"\\invoiceTemplate.txml");
            AppBase = appBase;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Draws all page content.
        /// </summary>
        /// <param name="sender">The event's originator.</param>
        /// <param name="e">Holds event arguments.</param>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // With an empty queue, for example when no order was added, this page ends the job and
            // nothing is drawn on it.
            if (allOrders.Count == 0)
            {
                e.HasMorePages = false;
                return;
            }

            double actualPostage = 0;

            structures.OrdersAndItems order = (structures.OrdersAndItems)allOrders[0];

            // This lookup runs on every page of the order, continuation pages included;
            // actualPostage stays 0 and the exemption stays off unless the setting is on and the
            // postal order is VALIDATED or LABEL_PRINTED.
            bool exemptActualPostage = false;
            // the actual postage is tax exempt
            if (AppBase.ApplicationSettings.getBooleanSetting("POSTAGE_IS_TAX_EXCEMPT"))
            {
                Classes.PostageOrder po = Data.BL.Packaging.getPostalOrder(order.OrderId, AppBase);

                if (po.Status == Classes.POSTAGE_ORDER_STATUS.VALIDATED ||
                    po.Status == Classes.POSTAGE_ORDER_STATUS.LABEL_PRINTED)
                {
                    actualPostage = po.PostagePrice;
                    exemptActualPostage = true;
                }
            }

            // getSheet draws this page and returns the items that still need printing; an empty
            // array means the order is finished.
            structures.ItemData[] itemsRemaining = invPrinter.getSheet(e.Graphics, 
                order.itemDetails, order.labelDetails, false, true, order.total, 
                order.cCurrency, order.Postage,actualPostage,exemptActualPostage);
            order.itemDetails = itemsRemaining;

            // clear the address info
            order.labelDetails.address = "";
            // The head of the queue is replaced with a rebuilt entry that holds only the leftover
            // items and the cleared address, so the next PrintPage call continues the same order
            // on a new page.
            allOrders[0] = new structures.OrdersAndItems(order.OrderId,
                order.labelDetails, itemsRemaining,order.total,order.cCurrency,
                order.Postage);

            if (itemsRemaining.Length == 0)
            {
                allOrders.RemoveAt(0);
            }

            // Another page is requested while any order remains; for example, two queued one-page
            // orders print pages 1 and 2 and then stop.
            e.HasMorePages = true;
            if (allOrders.Count == 0)
            {
                e.HasMorePages = false;
            }
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Add new order to the printer's container.
        /// </summary>
        /// <param name="order">The structure holding the order data to be printed.</param>
        public void addNewOrder(structures.OrdersAndItems order)
        {
            // Orders go only to the copy and reach the working list when BeginPrint runs, so an
            // order added during a run waits for the next run.
            allOrders_copy.Add(order);
        }


        /// <summary>
        /// Show print dialog.
        /// </summary>
        public void setUpPrinter()
        {
            // Printer settings change only when the dialog returns OK; a cancelled dialog keeps
            // the previous settings.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
               
            }
          
        }
        #endregion

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Clearing first drops any leftovers from an earlier preview or an interrupted run, so
            // every run starts with the full batch in the order it was added.
            allOrders.Clear();
            
            foreach (structures.OrdersAndItems order in allOrders_copy){
                allOrders.Add(order);
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoicePrinter));
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            // 
            // frmInvoicePrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 309);
            this.Name = "frmInvoicePrinter";
            this.Text = "frmInvoicePrinter";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
