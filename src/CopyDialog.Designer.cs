namespace ExtremeCatalog
{
    partial class CopyDialog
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
            this.CopypictureBox = new System.Windows.Forms.PictureBox();
            this.CopyAnimpictureBox = new System.Windows.Forms.PictureBox();
            this.CopyProgresslabel = new System.Windows.Forms.Label();
            this.CopyprogressBar = new System.Windows.Forms.ProgressBar();
            this.CopyPercentlabel = new System.Windows.Forms.Label();
            this.CopyCancelbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.CopypictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyAnimpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CopypictureBox
            // 
            this.CopypictureBox.Image = global::ExtremeCatalog.Properties.Resources.copying;
            this.CopypictureBox.Location = new System.Drawing.Point(12, 12);
            this.CopypictureBox.Name = "CopypictureBox";
            this.CopypictureBox.Size = new System.Drawing.Size(48, 48);
            this.CopypictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.CopypictureBox.TabIndex = 0;
            this.CopypictureBox.TabStop = false;
            // 
            // CopyAnimpictureBox
            // 
            this.CopyAnimpictureBox.Image = global::ExtremeCatalog.Properties.Resources.copyingAnim;
            this.CopyAnimpictureBox.Location = new System.Drawing.Point(72, 12);
            this.CopyAnimpictureBox.Name = "CopyAnimpictureBox";
            this.CopyAnimpictureBox.Size = new System.Drawing.Size(280, 48);
            this.CopyAnimpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.CopyAnimpictureBox.TabIndex = 1;
            this.CopyAnimpictureBox.TabStop = false;
            // 
            // CopyProgresslabel
            // 
            this.CopyProgresslabel.AutoEllipsis = true;
            this.CopyProgresslabel.Location = new System.Drawing.Point(12, 70);
            this.CopyProgresslabel.Name = "CopyProgresslabel";
            this.CopyProgresslabel.Size = new System.Drawing.Size(340, 30);
            this.CopyProgresslabel.TabIndex = 2;
            this.CopyProgresslabel.Text = "Copying...";
            // 
            // CopyprogressBar
            // 
            this.CopyprogressBar.Location = new System.Drawing.Point(12, 106);
            this.CopyprogressBar.Name = "CopyprogressBar";
            this.CopyprogressBar.Size = new System.Drawing.Size(290, 20);
            this.CopyprogressBar.TabIndex = 3;
            // 
            // CopyPercentlabel
            // 
            this.CopyPercentlabel.AutoSize = true;
            this.CopyPercentlabel.Location = new System.Drawing.Point(310, 110);
            this.CopyPercentlabel.Name = "CopyPercentlabel";
            this.CopyPercentlabel.Size = new System.Drawing.Size(24, 13);
            this.CopyPercentlabel.TabIndex = 4;
            this.CopyPercentlabel.Text = "0 %";
            // 
            // CopyCancelbutton
            // 
            this.CopyCancelbutton.Location = new System.Drawing.Point(145, 138);
            this.CopyCancelbutton.Name = "CopyCancelbutton";
            this.CopyCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.CopyCancelbutton.TabIndex = 0;
            this.CopyCancelbutton.Text = "Cancel";
            this.CopyCancelbutton.UseVisualStyleBackColor = true;
            this.CopyCancelbutton.Click += new System.EventHandler(this.CopyCancelbutton_Click);
            // 
            // CopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CopyCancelbutton;
            this.ClientSize = new System.Drawing.Size(364, 190);
            this.ControlBox = false;
            this.Controls.Add(this.CopyCancelbutton);
            this.Controls.Add(this.CopyPercentlabel);
            this.Controls.Add(this.CopyprogressBar);
            this.Controls.Add(this.CopyProgresslabel);
            this.Controls.Add(this.CopyAnimpictureBox);
            this.Controls.Add(this.CopypictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copying";
            ((System.ComponentModel.ISupportInitialize)(this.CopypictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyAnimpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox CopypictureBox;
        private System.Windows.Forms.PictureBox CopyAnimpictureBox;
        private System.Windows.Forms.Label CopyProgresslabel;
        private System.Windows.Forms.ProgressBar CopyprogressBar;
        private System.Windows.Forms.Label CopyPercentlabel;
        private System.Windows.Forms.Button CopyCancelbutton;
    }
}
