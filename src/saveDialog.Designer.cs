namespace ExtremeCatalog
{
    partial class saveDialog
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
            this.SavepictureBox = new System.Windows.Forms.PictureBox();
            this.SaveMessagelabel = new System.Windows.Forms.Label();
            this.SaveYesbutton = new System.Windows.Forms.Button();
            this.SaveNobutton = new System.Windows.Forms.Button();
            this.SaveCancelbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SavepictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SavepictureBox
            // 
            this.SavepictureBox.Image = global::ExtremeCatalog.Properties.Resources.saveDialog;
            this.SavepictureBox.Location = new System.Drawing.Point(12, 12);
            this.SavepictureBox.Name = "SavepictureBox";
            this.SavepictureBox.Size = new System.Drawing.Size(48, 48);
            this.SavepictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.SavepictureBox.TabIndex = 0;
            this.SavepictureBox.TabStop = false;
            // 
            // SaveMessagelabel
            // 
            this.SaveMessagelabel.AutoSize = true;
            this.SaveMessagelabel.Location = new System.Drawing.Point(72, 20);
            this.SaveMessagelabel.Name = "SaveMessagelabel";
            this.SaveMessagelabel.Size = new System.Drawing.Size(240, 26);
            this.SaveMessagelabel.TabIndex = 1;
            this.SaveMessagelabel.Text = "The catalog has been changed.\nDo you want to save the changes?";
            // 
            // SaveYesbutton
            // 
            this.SaveYesbutton.Location = new System.Drawing.Point(72, 76);
            this.SaveYesbutton.Name = "SaveYesbutton";
            this.SaveYesbutton.Size = new System.Drawing.Size(75, 23);
            this.SaveYesbutton.TabIndex = 2;
            this.SaveYesbutton.Text = "Yes";
            this.SaveYesbutton.UseVisualStyleBackColor = true;
            this.SaveYesbutton.Click += new System.EventHandler(this.SaveYesbutton_Click);
            // 
            // SaveNobutton
            // 
            this.SaveNobutton.Location = new System.Drawing.Point(153, 76);
            this.SaveNobutton.Name = "SaveNobutton";
            this.SaveNobutton.Size = new System.Drawing.Size(75, 23);
            this.SaveNobutton.TabIndex = 3;
            this.SaveNobutton.Text = "No";
            this.SaveNobutton.UseVisualStyleBackColor = true;
            this.SaveNobutton.Click += new System.EventHandler(this.SaveYesbutton_Click);
            // 
            // SaveCancelbutton
            // 
            this.SaveCancelbutton.Location = new System.Drawing.Point(234, 76);
            this.SaveCancelbutton.Name = "SaveCancelbutton";
            this.SaveCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.SaveCancelbutton.TabIndex = 4;
            this.SaveCancelbutton.Text = "Cancel";
            this.SaveCancelbutton.UseVisualStyleBackColor = true;
            this.SaveCancelbutton.Click += new System.EventHandler(this.SaveYesbutton_Click);
            // 
            // saveDialog
            // 
            this.AcceptButton = this.SaveYesbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SaveCancelbutton;
            this.ClientSize = new System.Drawing.Size(330, 111);
            this.Controls.Add(this.SaveCancelbutton);
            this.Controls.Add(this.SaveNobutton);
            this.Controls.Add(this.SaveYesbutton);
            this.Controls.Add(this.SaveMessagelabel);
            this.Controls.Add(this.SavepictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "saveDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Catalog";
            ((System.ComponentModel.ISupportInitialize)(this.SavepictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox SavepictureBox;
        private System.Windows.Forms.Label SaveMessagelabel;
        private System.Windows.Forms.Button SaveYesbutton;
        private System.Windows.Forms.Button SaveNobutton;
        private System.Windows.Forms.Button SaveCancelbutton;
    }
}
