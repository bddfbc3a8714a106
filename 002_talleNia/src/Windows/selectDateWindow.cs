using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace talleNia.Windows
{
    /// <summary>
    /// Asks for a date on a calendar that opens on the given date. The caller reads
    /// monthCalendar.SelectionRange after DialogResult.OK.
    /// </summary>
    public class selectDateWindow : Form
    {
        public MonthCalendar monthCalendar;
        private KryptonLabel lblPrompt;
        private KryptonButton btnOK;
        private KryptonButton btnCancel;

        public selectDateWindow(string title, string prompt, DateTime initial)
        {
            InitializeComponent();
            this.Text = title;
            this.lblPrompt.Text = prompt;
            this.monthCalendar.SetDate(initial);
        }

        private void InitializeComponent()
        {
            this.lblPrompt = new KryptonLabel();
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
            // monthCalendar
            // 
            this.monthCalendar.Location = new Point(12, 46);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(202, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(292, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // selectDateWindow
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 264);
            this.Controls.Add(this.lblPrompt);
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
