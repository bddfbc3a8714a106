/*
 * A fixed modal dialog with a date and time picker and Paid and Cancel buttons, whose DialogResult
 * values close it. PaymentReceieved is its only entry point and resets the picker each time before
 * showing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace talleNia.Windows
{
    /// <summary>
    /// Asks when an unpaid order's payment was received.
    /// </summary>
    public class frmChangePaymentStatus : Form
    {
        private KryptonLabel lblPrompt;
        private DateTimePicker datePaymentReceived;
        private KryptonButton btnOK;
        private KryptonButton btnCancel;

        public frmChangePaymentStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog; returns the chosen payment date and time, or DateTime.MinValue when
        /// cancelled.
        /// </summary>
        public DateTime PaymentReceieved()
        {
            // Value keeps the seconds and fractions of DateTime.Now; the picker's format only
            // hides them.
            this.datePaymentReceived.Value = DateTime.Now;
            return this.ShowDialog() == DialogResult.OK ? this.datePaymentReceived.Value : DateTime.MinValue;
        }

        private void InitializeComponent()
        {
            this.lblPrompt = new KryptonLabel();
            this.datePaymentReceived = new DateTimePicker();
            this.btnOK = new KryptonButton();
            this.btnCancel = new KryptonButton();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Location = new Point(12, 12);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new Size(300, 20);
            this.lblPrompt.Text = "The order is not paid. Payment received on:";
            // 
            // datePaymentReceived
            // 
            this.datePaymentReceived.CustomFormat = "dd MMM yyyy HH:mm";
            this.datePaymentReceived.Format = DateTimePickerFormat.Custom;
            this.datePaymentReceived.Location = new Point(12, 38);
            this.datePaymentReceived.Name = "datePaymentReceived";
            this.datePaymentReceived.Size = new Size(200, 20);
            this.datePaymentReceived.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(142, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Paid";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmChangePaymentStatus
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 110);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.datePaymentReceived);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePaymentStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Payment received";
            this.ResumeLayout(false);
        }
    }
}
