/*
 * Shows one group of postage orders as a grid inside a header panel whose buttons view, print
 * labels, print invoices or run label printing. Clicking a row opens a dialog for that order and,
 * if accepted, replaces the order in the array and rebuilds the grid. Printing starts two
 * background workers at once: one cycles header icons until cancelled, the other prints labels for
 * orders with OK status and reports each result. Those reports recolour grid rows through
 * findAndMark on the UI thread. When printing completes, the animation is cancelled and the saved
 * heading is restored.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Classes;
using talleNia.Base;
using static talleNia.Data.OrderManagement;
using System.Drawing;

namespace talleNia.Controls.Widgets
{
    public partial class DispatchGroupWidget : UserControl
    {
        /// <summary>
        /// The same array the constructor was given, so replacing an entry after a row dialog is
        /// visible to the caller; the print worker reads it from its background thread.
        /// </summary>
        private PostageOrder[] postageOrders;
        private ApplicationBase AppBase;
        /// <summary>
        /// Heading saved when printing starts and put back when the print worker completes.
        /// </summary>
        private string wasHeading = "";

        public DispatchGroupWidget(PostageOrder[] postageOrders, ApplicationBase appBase)
        {
            InitializeComponent();
            this.postageOrders = postageOrders;
            this.AppBase = appBase;
            // The grid is filled in the constructor, so postageOrders must be non-null here.
            BindData();

        }

        private void BindData()
        {
            // The grid has no scroll bars, so the control grows to fit every row: header height
            // plus 48, then 30 per order. With a 25-pixel header and 3 orders that is 25 + 3 + 45
            // + 90 = 163.
            this.Height = _DataGrid.ColumnHeadersHeight + 3 + 45;
            _DataGrid.Rows.Clear();
            foreach (PostageOrder poItem in this.postageOrders)
            {
                // Values must follow the grid's column order; the hidden first cell holds the
                // order Guid as text, which the click handler and findAndMark parse back, and the
                // last hidden cell holds the status as a number.
                _DataGrid.Rows.Add(new object[] { poItem.OrderId.ToString(), poItem.PostalService.Name, poItem.Weight.packageGroup + ":" + poItem.Weight.packageType, poItem.Weight.weight.ToString("") + " gram", poItem.PostagePrice.ToString("c"), poItem.StatusToString, ((int)poItem.Status).ToString() });
                Height += 30;
                this._DataGrid.Rows[this._DataGrid.Rows.Count - 1].Height = 30;

                // is this the label being printing
                if (poItem.Status == POSTAGE_ORDER_STATUS.LABEL_PRINTED)
                {
                    // The row was just added, so findAndMark can find it and paint it green with
                    // its status text replaced.
                    findAndMark(poItem.OrderId, LineState.PRINTED, "Label Printed");                    
                }

            }
        }

        public string Heading
        {
            get
            {
                return this.MainPanel.ValuesPrimary.Heading;
            }
            set
            {
                this.MainPanel.ValuesPrimary.Heading = value;
            }
        }

        private void _DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row reports row index -1 and is ignored.
            if (e.RowIndex == -1) return;

            Guid clickedOrderId = new Guid(_DataGrid.Rows[e.RowIndex].Cells["colOrderID"].Value.ToString());
            for (int i = 0; i <  postageOrders.Length; i++)
            {
                PostageOrder po = postageOrders[i];

                if (po.OrderId == clickedOrderId)
                {
                    Integration.DespatchExpress.ChoosePostageOrder cpo = new talleNia.Integration.DespatchExpress.ChoosePostageOrder(po, AppBase);
                    // Only an OK result stores the edited order and rebuilds the grid; rebuilding
                    // clears any row colours except those for label-printed orders.
                    if ( cpo.ShowDialog() == DialogResult.OK)
                    {
                        postageOrders[i] = cpo.AlteredPostalOrder;
                        BindData();
                    }
                }

            }
        }

        private void LinkItemsForOrder(Guid orderid)
        {
            OrderItemRow[] oir = AppBase.ApplicationData.OrderData.Order.FindBypkOrderID(orderid).GetOrderItemRows();
        }

        private void btnDispatchExpress_Click(object sender, EventArgs e)
        {
            // Saved so worker_RunWorkerCompleted can restore it after the temporary heading below.
            this.wasHeading = this.MainPanel.ValuesPrimary.Heading;
            this.MainPanel.ValuesPrimary.Heading = "Printing labels...";
            this.animator.RunWorkerAsync();
            this.worker.RunWorkerAsync();

            // no more stamps(?)
            this.btnDispatchExpress.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            
        }

        /// <summary>
        /// Find record and mark as success or fail
        /// </summary>
        /// <param name="OrderId">order id </param>
        private void findAndMark(Guid OrderId, LineState state, string errorMessage)
        {
            // what colours?
            Color clrBackground;
            Color clrForeground;
            // Each row state has its own background and text colours; any other value falls back
            // to black on white.
            switch (state)
            {
                case LineState.ERROR:
                    clrBackground = Color.Red;
                    clrForeground = Color.White;
                    break;
                case LineState.PRINTING:
                    clrBackground = Color.FromArgb(184, 184, 114);
                    clrForeground = Color.White;
                    break;
                case LineState.PRINTED:
                    clrBackground = Color.DarkGreen;
                    clrForeground = Color.White;
                    break;
                case LineState.LABELNOTNEEDED:
                    clrBackground = Color.Gray;
                    clrForeground = Color.Black;
                    break;
                case LineState.CANNOTPRINT:
                    clrBackground = Color.Gray;
                    clrForeground = Color.Red;
                    break;
                default:
                    clrBackground = Color.White;
                    clrForeground = Color.Black;
                    break;
            }

            // Linear search by order Guid that stops at the first match; if no row matches, the
            // grid is left unchanged.
            for (int i = 0; i < this._DataGrid.Rows.Count; i++)
            {
                Guid rowOrderId = new Guid(_DataGrid.Rows[i].Cells["colOrderID"].Value.ToString());
                if (rowOrderId == OrderId)
                {
                    this._DataGrid.Rows[i].Cells["colStatus"].Value = errorMessage;
                    this._DataGrid.Rows[i].DefaultCellStyle.BackColor = clrBackground;
                    this._DataGrid.Rows[i].DefaultCellStyle.ForeColor = clrForeground;
                    // Selection colours are set too, so a selected row still shows its state
                    // colours.
                    _DataGrid.Rows[i].DefaultCellStyle.SelectionBackColor = clrBackground;
                    _DataGrid.Rows[i].DefaultCellStyle.SelectionForeColor = clrForeground;
                    break;
                }
            }


        }

        private void animator_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DateTime lastFrameTime = DateTime.Now;
            // start looping
            int index = 0;
            // Polls until CancelAsync is called, reporting the next frame index every 300 ms.
            while (!animator.CancellationPending)
            {
                if (lastFrameTime.AddMilliseconds(300) < DateTime.Now)
                {
                    // report on 
                    animator.ReportProgress(index);
                    index++;
                    // Wraps back to the first image, so with 13 images the index runs 0 to 12 and
                    // repeats.
                    if (index == this.imageList1.Images.Count)
                    {
                        index = 0;
                    }
                    lastFrameTime = DateTime.Now;
                }
            }

        }

        private void animator_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; the progress value carries an image index, not a percentage.
            this.MainPanel.ValuesPrimary.Image = this.imageList1.Images[e.ProgressPercentage];
        }
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Orders whose status is not OK are skipped entirely and their rows keep their current
            // look.
            talleNia.Integration.DespatchExpress.LabelPrinter expressLabels = new talleNia.Integration.DespatchExpress.LabelPrinter(AppBase, false);
            foreach (PostageOrder po in this.postageOrders)
            {
                if (po.Status == POSTAGE_ORDER_STATUS.OK)
                {
                    // The percentage argument is unused; the row to update and its state travel in
                    // UserState.
                    worker.ReportProgress(0, new progress("Printing label...", po.OrderId, LineState.PRINTING));
                    
                    bool valid = expressLabels.PrintLabel(AppBase.ApplicationData.OrderData.Order.FindBypkOrderID(po.OrderId));
                    if (!valid)
                    {
                        // The message shown in the row is the printer's error text for this order.
                        worker.ReportProgress(0, new progress(expressLabels.error, po.OrderId, LineState.ERROR));
                    }
                    else
                    {
                        worker.ReportProgress(0, new progress("Label printed", po.OrderId, LineState.PRINTED));
                        // The order is marked only after its label printed successfully.
                        po.MarkPPIPrinted(this.AppBase);
                    }
                }                
            }
        }

        private void worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the grid can be changed here even though the report came
            // from the worker thread.
            findAndMark(((progress)e.UserState).OrderId, ((progress)e.UserState).Status, ((progress)e.UserState).Message);
        }

        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Stops the icon animation and clears its image, since the animator only ends on
            // cancellation.
            animator.CancelAsync();
            this.MainPanel.ValuesPrimary.Heading = this.wasHeading;
            this.MainPanel.ValuesPrimary.Image = null;
            // An exception thrown in worker_DoWork ends the whole run and arrives here as e.Error.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Printing labels", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The print button stays disabled after a run, so printing happens once per control.
            this.btnDispatchExpress.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Opens one order dialog after another, each modal, in array order.
            foreach (PostageOrder po in this.postageOrders)
            {
                // view the postage order
                Windows.frmProcessOrder dg = new talleNia.Windows.frmProcessOrder(AppBase, po.OrderId, false);
                // disable the goto step 5 button
                dg.btnProcess.Enabled = false;

                // Abort skips the remaining orders; any other result moves on to the next order.
                if (dg.ShowDialog() == DialogResult.Abort)
                {
                    // if user clicks cancel, just close it all.
                    return;
                }                
            }
        }

        private void btnPrintLabels_Click(object sender, EventArgs e)
        {
            Utils.frmInvoicePrinter printer = new talleNia.Utils.frmInvoicePrinter(AppBase);
            // One label per order, filled in the same order as the array.
            Utils.structures.LabelData[] lds = new talleNia.Utils.structures.LabelData[this.postageOrders.Length];
            int cnt = 0;
            foreach (PostageOrder po in postageOrders)
            {
                Utils.structures.OrdersAndItems oai = AppBase.ApplicationData.OrderData.orderInformation(po.OrderId);
                lds[cnt] = oai.labelDetails;
                cnt++;
            }
            talleNia.Utils.frmPrintLabels labels = new talleNia.Utils.frmPrintLabels(this.AppBase, lds);
            labels.ShowDialog();
        }

        private void btnPrintInvoices_Click(object sender, EventArgs e)
        {
            Utils.frmInvoicePrinter printer = new talleNia.Utils.frmInvoicePrinter(AppBase);
            foreach (PostageOrder po in postageOrders)
            {
                Utils.structures.OrdersAndItems oai = AppBase.ApplicationData.OrderData.orderInformation(po.OrderId);
                printer.addNewOrder(oai);
            }
            // The preview is built from the printer's document after every order has been added to
            // it.
            Utils.printPreview wnd = new talleNia.Utils.printPreview(printer.printDocument1);
            wnd.ShowDialog();
        }

        /// <summary>
        /// Row states that findAndMark turns into colours; the print worker only sends PRINTING,
        /// ERROR and PRINTED.
        /// </summary>
        private enum LineState
        {
            ERROR,  //line is error
            PRINTED, // very successfully
            PRINTING, // in the process of printing... used for this state
            LABELNOTNEEDED, // label doo ot require printing ( not gonna be able to print, need to print manually )
            CANNOTPRINT     // cannot print label ( i.e ups for international or unknown service )
        }

        /// <summary>
        /// Payload passed through ReportProgress's UserState from the print worker to
        /// worker_ProgressChanged.
        /// </summary>
        private struct progress
        {
            public string Message;
            public Guid OrderId;
            public LineState Status;
            public progress(string message, Guid orderid, LineState status)
            {
                this.Message = message;
                this.OrderId = orderid;
                this.Status = status;
            }
        }

    }
}
