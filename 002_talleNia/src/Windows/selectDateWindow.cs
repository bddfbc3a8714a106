/*
 * Keeps a typed date box and a calendar in step: each control's change handler copies its date
 * into the other, and the constructor seeds both from the same initial date after
 * InitializeComponent has created them and wired the handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace talleNia.Windows
{
    /// <summary>
    /// Asks for a date on a calendar that opens on the given date. The caller reads
    /// monthCalendar.SelectionRange after DialogResult.OK. The date can also be typed in the box
    /// above the calendar (Mono's calendar may draw no day numbers), which moves the calendar to it.
    /// </summary>
    public class selectDateWindow : Form
    {
        public MonthCalendar monthCalendar;
        private KryptonLabel lblPrompt;
        private DateTimePicker datePicker;
        private KryptonButton btnOK;
        private KryptonButton btnCancel;

        public selectDateWindow(string title, string prompt, DateTime initial)
        {
            InitializeComponent();
            this.Text = title;
            this.lblPrompt.Text = prompt;
            this.monthCalendar.SetDate(initial);
            this.datePicker.Value = initial;
        }

        private void datePicker_ValueChanged(object sender, EventArgs e)
        {
            // Date drops any time of day, so the calendar selects only whole days.
            this.monthCalendar.SetDate(this.datePicker.Value.Date);
        }

        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Only the start of a selected range reaches the box.
            this.datePicker.Value = e.Start;
        }

        private void InitializeComponent()
        {
            this.lblPrompt = new KryptonLabel();
            this.datePicker = new DateTimePicker();
            this.monthCalendar = new MonthCalendar();
            this.btnOK = new KryptonButton();
            this.btnCancel = new KryptonButton();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Location = new Point(12, 9);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new Size(360, 32);
            this.lblPrompt.TabIndex = 0;
            // 
            // datePicker
            // 
            this.datePicker.Format = DateTimePickerFormat.Short;
            this.datePicker.Location = new Point(12, 44);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new Size(160, 20);
            this.datePicker.TabIndex = 1;
            this.datePicker.ValueChanged += new EventHandler(this.datePicker_ValueChanged);
            // 
            // monthCalendar
            // 
            this.monthCalendar.Location = new Point(12, 72);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 2;
            this.monthCalendar.DateChanged += new DateRangeEventHandler(this.monthCalendar_DateChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(202, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(292, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // selectDateWindow
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 290);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.datePicker);
            this.Controls.Add(this.monthCalendar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "selectDateWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
