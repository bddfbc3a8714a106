namespace talleNia.Utils
{
    partial class frmLongExecute
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLongExecute));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMessage = new System.Windows.Forms.Label();
            this.AnimationBox = new System.Windows.Forms.PictureBox();
            this.slideRotator = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnimationBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.AnimationBox);
            this.panel1.Controls.Add(this.txtMessage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(308, 71);
            this.panel1.TabIndex = 0;
            // 
            // txtMessage
            // 
            this.txtMessage.AutoSize = true;
            this.txtMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.ForeColor = System.Drawing.Color.DimGray;
            this.txtMessage.Location = new System.Drawing.Point(76, 33);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(210, 14);
            this.txtMessage.TabIndex = 0;
            this.txtMessage.Text = "Connecting to services... Please wait";
            // 
            // AnimationBox
            // 
            this.AnimationBox.Location = new System.Drawing.Point(11, 11);
            this.AnimationBox.Name = "AnimationBox";
            this.AnimationBox.Size = new System.Drawing.Size(48, 48);
            this.AnimationBox.TabIndex = 1;
            this.AnimationBox.TabStop = false;
            // 
            // slideRotator
            // 
            this.slideRotator.WorkerReportsProgress = true;
            this.slideRotator.WorkerSupportsCancellation = true;
            this.slideRotator.DoWork += new System.ComponentModel.DoWorkEventHandler(this.slideRotator_DoWork);
            this.slideRotator.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.slideRotator_ProgressChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "intenConnect7.png");
            this.imageList1.Images.SetKeyName(1, "intenConnect6.png");
            this.imageList1.Images.SetKeyName(2, "intenConnect5.png");
            this.imageList1.Images.SetKeyName(3, "intenConnect4.png");
            this.imageList1.Images.SetKeyName(4, "intenConnect3.png");
            this.imageList1.Images.SetKeyName(5, "intenConnect2.png");
            this.imageList1.Images.SetKeyName(6, "intenConnect.png");
            this.imageList1.Images.SetKeyName(7, "intenConnect12.png");
            this.imageList1.Images.SetKeyName(8, "intenConnect11.png");
            this.imageList1.Images.SetKeyName(9, "intenConnect10.png");
            this.imageList1.Images.SetKeyName(10, "intenConnect9.png");
            this.imageList1.Images.SetKeyName(11, "intenConnect8.png");
            // 
            // frmLongExecute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 71);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLongExecute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Executing... Please wait";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLongExecute_FormClosing);
            this.Load += new System.EventHandler(this.frmLongExecute_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnimationBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox AnimationBox;
        private System.ComponentModel.BackgroundWorker slideRotator;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.Label txtMessage;
    }
}
