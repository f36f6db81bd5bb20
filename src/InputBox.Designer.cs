namespace ExtremeCatalog
{
    partial class InputBox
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
            this.InputBoxOKbutton = new System.Windows.Forms.Button();
            this.InputBoxCancelbutton = new System.Windows.Forms.Button();
            this.InputBoxMessage = new System.Windows.Forms.Label();
            this.InputBoxtextBox = new System.Windows.Forms.TextBox();
            this.InputBoxpictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.InputBoxpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // InputBoxOKbutton
            // 
            this.InputBoxOKbutton.Location = new System.Drawing.Point(70, 91);
            this.InputBoxOKbutton.Name = "InputBoxOKbutton";
            this.InputBoxOKbutton.Size = new System.Drawing.Size(75, 23);
            this.InputBoxOKbutton.TabIndex = 0;
            this.InputBoxOKbutton.Text = "O K";
            this.InputBoxOKbutton.UseVisualStyleBackColor = true;
            this.InputBoxOKbutton.Click += new System.EventHandler(this.InputBoxOKbutton_Click);
            // 
            // InputBoxCancelbutton
            // 
            this.InputBoxCancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.InputBoxCancelbutton.Location = new System.Drawing.Point(214, 91);
            this.InputBoxCancelbutton.Name = "InputBoxCancelbutton";
            this.InputBoxCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.InputBoxCancelbutton.TabIndex = 1;
            this.InputBoxCancelbutton.Text = "Cancel";
            this.InputBoxCancelbutton.UseVisualStyleBackColor = true;
            this.InputBoxCancelbutton.Click += new System.EventHandler(this.InputBoxCancelbutton_Click);
            // 
            // InputBoxMessage
            // 
            this.InputBoxMessage.AutoSize = true;
            this.InputBoxMessage.Location = new System.Drawing.Point(67, 19);
            this.InputBoxMessage.Name = "InputBoxMessage";
            this.InputBoxMessage.Size = new System.Drawing.Size(226, 13);
            this.InputBoxMessage.TabIndex = 2;
            this.InputBoxMessage.Text = "Enter your text in given box and then press OK";
            // 
            // InputBoxtextBox
            // 
            this.InputBoxtextBox.Location = new System.Drawing.Point(70, 44);
            this.InputBoxtextBox.Name = "InputBoxtextBox";
            this.InputBoxtextBox.Size = new System.Drawing.Size(219, 20);
            this.InputBoxtextBox.TabIndex = 0;
            // 
            // InputBoxpictureBox
            // 
            this.InputBoxpictureBox.Image = global::ExtremeCatalog.Properties.Resources.inputIcon;
            this.InputBoxpictureBox.Location = new System.Drawing.Point(11, 19);
            this.InputBoxpictureBox.Name = "InputBoxpictureBox";
            this.InputBoxpictureBox.Size = new System.Drawing.Size(50, 40);
            this.InputBoxpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.InputBoxpictureBox.TabIndex = 4;
            this.InputBoxpictureBox.TabStop = false;
            // 
            // InputBox
            // 
            this.AcceptButton = this.InputBoxOKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.InputBoxCancelbutton;
            this.ClientSize = new System.Drawing.Size(375, 126);
            this.Controls.Add(this.InputBoxpictureBox);
            this.Controls.Add(this.InputBoxtextBox);
            this.Controls.Add(this.InputBoxMessage);
            this.Controls.Add(this.InputBoxCancelbutton);
            this.Controls.Add(this.InputBoxOKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "InputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "InputBox";
            ((System.ComponentModel.ISupportInitialize)(this.InputBoxpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button InputBoxOKbutton;
        private System.Windows.Forms.Button InputBoxCancelbutton;
        private System.Windows.Forms.Label InputBoxMessage;
        private System.Windows.Forms.TextBox InputBoxtextBox;
        private System.Windows.Forms.PictureBox InputBoxpictureBox;
    }
}
