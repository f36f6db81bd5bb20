namespace ExtremeCatalog
{
    partial class aboutUs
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
            this.AboutTitlepictureBox = new System.Windows.Forms.PictureBox();
            this.AboutpictureBox = new System.Windows.Forms.PictureBox();
            this.AboutNamelabel = new System.Windows.Forms.Label();
            this.AboutVersionlabel = new System.Windows.Forms.Label();
            this.AboutOKbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AboutTitlepictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // AboutTitlepictureBox
            // 
            this.AboutTitlepictureBox.Image = global::ExtremeCatalog.Properties.Resources.aboutTitle;
            this.AboutTitlepictureBox.Location = new System.Drawing.Point(0, 0);
            this.AboutTitlepictureBox.Name = "AboutTitlepictureBox";
            this.AboutTitlepictureBox.Size = new System.Drawing.Size(364, 60);
            this.AboutTitlepictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.AboutTitlepictureBox.TabIndex = 0;
            this.AboutTitlepictureBox.TabStop = false;
            // 
            // AboutpictureBox
            // 
            this.AboutpictureBox.Image = global::ExtremeCatalog.Properties.Resources.about;
            this.AboutpictureBox.Location = new System.Drawing.Point(12, 72);
            this.AboutpictureBox.Name = "AboutpictureBox";
            this.AboutpictureBox.Size = new System.Drawing.Size(96, 96);
            this.AboutpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.AboutpictureBox.TabIndex = 1;
            this.AboutpictureBox.TabStop = false;
            // 
            // AboutNamelabel
            // 
            this.AboutNamelabel.AutoSize = true;
            this.AboutNamelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.AboutNamelabel.Location = new System.Drawing.Point(120, 84);
            this.AboutNamelabel.Name = "AboutNamelabel";
            this.AboutNamelabel.Size = new System.Drawing.Size(170, 20);
            this.AboutNamelabel.TabIndex = 2;
            this.AboutNamelabel.Text = "Extreme Catalog Pro";
            // 
            // AboutVersionlabel
            // 
            this.AboutVersionlabel.AutoSize = true;
            this.AboutVersionlabel.Location = new System.Drawing.Point(121, 116);
            this.AboutVersionlabel.Name = "AboutVersionlabel";
            this.AboutVersionlabel.Size = new System.Drawing.Size(42, 13);
            this.AboutVersionlabel.TabIndex = 3;
            this.AboutVersionlabel.Text = "Version";
            // 
            // AboutOKbutton
            // 
            this.AboutOKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.AboutOKbutton.Location = new System.Drawing.Point(145, 180);
            this.AboutOKbutton.Name = "AboutOKbutton";
            this.AboutOKbutton.Size = new System.Drawing.Size(75, 23);
            this.AboutOKbutton.TabIndex = 0;
            this.AboutOKbutton.Text = "O K";
            this.AboutOKbutton.UseVisualStyleBackColor = true;
            this.AboutOKbutton.Click += new System.EventHandler(this.AboutOKbutton_Click);
            // 
            // aboutUs
            // 
            this.AcceptButton = this.AboutOKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.AboutOKbutton;
            this.ClientSize = new System.Drawing.Size(364, 215);
            this.Controls.Add(this.AboutOKbutton);
            this.Controls.Add(this.AboutVersionlabel);
            this.Controls.Add(this.AboutNamelabel);
            this.Controls.Add(this.AboutpictureBox);
            this.Controls.Add(this.AboutTitlepictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "aboutUs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Extreme Catalog Pro";
            ((System.ComponentModel.ISupportInitialize)(this.AboutTitlepictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox AboutTitlepictureBox;
        private System.Windows.Forms.PictureBox AboutpictureBox;
        private System.Windows.Forms.Label AboutNamelabel;
        private System.Windows.Forms.Label AboutVersionlabel;
        private System.Windows.Forms.Button AboutOKbutton;
    }
}
