/*
 * A small fixed modal form built in code from a prompt label, a text box and two buttons. The
 * constructor fills in the title, prompt and starting text only after InitializeComponent has
 * created those controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace talleNia.Windows
{
    /// <summary>
    /// Asks for one line of text. OK (or Enter) closes with DialogResult.OK, Cancel (or Esc) with
    /// DialogResult.Cancel; the caller reads txtInputBox.Text.
    /// </summary>
    public class inputBoxWindow : Form
    {
        public TextBox txtInputBox;
        private KryptonLabel lblPrompt;
        private KryptonButton btnOK;
        private KryptonButton btnCancel;

        public inputBoxWindow(string title, string prompt, string initialText)
        {
            InitializeComponent();
            this.Text = title;
            this.lblPrompt.Text = prompt;
            this.txtInputBox.Text = initialText;
        }

        private void InitializeComponent()
        {
            this.lblPrompt = new KryptonLabel();
            this.txtInputBox = new TextBox();
            this.btnOK = new KryptonButton();
            this.btnCancel = new KryptonButton();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Location = new Point(12, 12);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new Size(340, 20);
            this.lblPrompt.TabIndex = 0;
            // 
            // txtInputBox
            // 
            this.txtInputBox.Location = new Point(12, 36);
            this.txtInputBox.Name = "txtInputBox";
            this.txtInputBox.Size = new Size(340, 20);
            this.txtInputBox.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(182, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(272, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // inputBoxWindow
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(364, 106);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.txtInputBox);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inputBoxWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
