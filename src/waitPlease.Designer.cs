namespace ExtremeCatalog
{
    partial class waitPlease
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WaitpictureBox = new System.Windows.Forms.PictureBox();
            this.WaitMessagelabel = new System.Windows.Forms.Label();
            this.WaitprogressBar = new System.Windows.Forms.ProgressBar();
            this.WaittimerXCP = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.WaitpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // WaitpictureBox
            // 
            this.WaitpictureBox.Image = global::ExtremeCatalog.Properties.Resources.waitPlease;
            this.WaitpictureBox.Location = new System.Drawing.Point(12, 12);
            this.WaitpictureBox.Name = "WaitpictureBox";
            this.WaitpictureBox.Size = new System.Drawing.Size(48, 48);
            this.WaitpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.WaitpictureBox.TabIndex = 0;
            this.WaitpictureBox.TabStop = false;
            // 
            // WaitMessagelabel
            // 
            this.WaitMessagelabel.AutoSize = true;
            this.WaitMessagelabel.Location = new System.Drawing.Point(72, 14);
            this.WaitMessagelabel.Name = "WaitMessagelabel";
            this.WaitMessagelabel.Size = new System.Drawing.Size(170, 13);
            this.WaitMessagelabel.TabIndex = 1;
            this.WaitMessagelabel.Text = "Please wait, the catalog is being processed...";
            // 
            // WaitprogressBar
            // 
            this.WaitprogressBar.Location = new System.Drawing.Point(72, 38);
            this.WaitprogressBar.Name = "WaitprogressBar";
            this.WaitprogressBar.Size = new System.Drawing.Size(246, 20);
            this.WaitprogressBar.TabIndex = 2;
            // 
            // WaittimerXCP
            // 
            this.WaittimerXCP.Enabled = true;
            this.WaittimerXCP.Tick += new System.EventHandler(this.WaittimerXCP_Tick);
            // 
            // waitPlease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 90);
            this.ControlBox = false;
            this.Controls.Add(this.WaitprogressBar);
            this.Controls.Add(this.WaitMessagelabel);
            this.Controls.Add(this.WaitpictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "waitPlease";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please Wait";
            ((System.ComponentModel.ISupportInitialize)(this.WaitpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox WaitpictureBox;
        private System.Windows.Forms.Label WaitMessagelabel;
        private System.Windows.Forms.ProgressBar WaitprogressBar;
        private System.Windows.Forms.Timer WaittimerXCP;
    }
}
