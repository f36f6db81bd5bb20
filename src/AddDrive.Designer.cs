namespace ExtremeCatalog
{
    partial class AddDrive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddDrive));
            this.DriveSelectcomboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AddDriveOKbutton = new System.Windows.Forms.Button();
            this.AddDriveCancelbutton = new System.Windows.Forms.Button();
            this.DriveInfolistView = new System.Windows.Forms.ListView();
            this.Property = new System.Windows.Forms.ColumnHeader();
            this.Value = new System.Windows.Forms.ColumnHeader();
            this.DriveInfoimageList = new System.Windows.Forms.ImageList(this.components);
            this.DriveSymbolpictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DriveSymbolpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // DriveSelectcomboBox
            // 
            this.DriveSelectcomboBox.FormattingEnabled = true;
            this.DriveSelectcomboBox.Location = new System.Drawing.Point(146, 53);
            this.DriveSelectcomboBox.Name = "DriveSelectcomboBox";
            this.DriveSelectcomboBox.Size = new System.Drawing.Size(148, 21);
            this.DriveSelectcomboBox.TabIndex = 0;
            this.DriveSelectcomboBox.Text = "Select Volume...";
            this.DriveSelectcomboBox.SelectionChangeCommitted += new System.EventHandler(this.DriveSelectcomboBox_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select the Volume to be added to the Catalog.";
            // 
            // AddDriveOKbutton
            // 
            this.AddDriveOKbutton.Location = new System.Drawing.Point(70, 212);
            this.AddDriveOKbutton.Name = "AddDriveOKbutton";
            this.AddDriveOKbutton.Size = new System.Drawing.Size(75, 23);
            this.AddDriveOKbutton.TabIndex = 2;
            this.AddDriveOKbutton.Text = "O K";
            this.AddDriveOKbutton.UseVisualStyleBackColor = true;
            this.AddDriveOKbutton.Click += new System.EventHandler(this.AddDriveOKbutton_Click);
            // 
            // AddDriveCancelbutton
            // 
            this.AddDriveCancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AddDriveCancelbutton.Location = new System.Drawing.Point(233, 212);
            this.AddDriveCancelbutton.Name = "AddDriveCancelbutton";
            this.AddDriveCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.AddDriveCancelbutton.TabIndex = 2;
            this.AddDriveCancelbutton.Text = "Cancel";
            this.AddDriveCancelbutton.UseVisualStyleBackColor = true;
            this.AddDriveCancelbutton.Click += new System.EventHandler(this.AddDriveOKbutton_Click);
            // 
            // DriveInfolistView
            // 
            this.DriveInfolistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Property,
            this.Value});
            this.DriveInfolistView.Location = new System.Drawing.Point(28, 80);
            this.DriveInfolistView.Name = "DriveInfolistView";
            this.DriveInfolistView.Size = new System.Drawing.Size(334, 126);
            this.DriveInfolistView.SmallImageList = this.DriveInfoimageList;
            this.DriveInfolistView.TabIndex = 3;
            this.DriveInfolistView.UseCompatibleStateImageBehavior = false;
            this.DriveInfolistView.View = System.Windows.Forms.View.Details;
            // 
            // Property
            // 
            this.Property.Text = "Property";
            this.Property.Width = 136;
            // 
            // Value
            // 
            this.Value.Text = "Value";
            this.Value.Width = 170;
            // 
            // DriveInfoimageList
            // 
            this.DriveInfoimageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DriveInfoimageList.ImageStream")));
            this.DriveInfoimageList.TransparentColor = System.Drawing.Color.Transparent;
            this.DriveInfoimageList.Images.SetKeyName(0, "floppyDriveSmall.png");
            this.DriveInfoimageList.Images.SetKeyName(1, "hardDrivesmall.png");
            this.DriveInfoimageList.Images.SetKeyName(2, "cdDrivesmall.png");
            this.DriveInfoimageList.Images.SetKeyName(3, "cd.ico");
            // 
            // DriveSymbolpictureBox
            // 
            this.DriveSymbolpictureBox.Image = global::ExtremeCatalog.Properties.Resources.cd;
            this.DriveSymbolpictureBox.Location = new System.Drawing.Point(70, 33);
            this.DriveSymbolpictureBox.Name = "DriveSymbolpictureBox";
            this.DriveSymbolpictureBox.Size = new System.Drawing.Size(44, 47);
            this.DriveSymbolpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DriveSymbolpictureBox.TabIndex = 4;
            this.DriveSymbolpictureBox.TabStop = false;
            // 
            // AddDrive
            // 
            this.AcceptButton = this.AddDriveOKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.AddDriveCancelbutton;
            this.ClientSize = new System.Drawing.Size(400, 259);
            this.Controls.Add(this.DriveInfolistView);
            this.Controls.Add(this.AddDriveCancelbutton);
            this.Controls.Add(this.AddDriveOKbutton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DriveSelectcomboBox);
            this.Controls.Add(this.DriveSymbolpictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDrive";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Drive";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.DriveSymbolpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox DriveSelectcomboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button AddDriveOKbutton;
        private System.Windows.Forms.Button AddDriveCancelbutton;
        private System.Windows.Forms.ListView DriveInfolistView;
        private System.Windows.Forms.ColumnHeader Property;
        private System.Windows.Forms.ColumnHeader Value;
        private System.Windows.Forms.ImageList DriveInfoimageList;
        private System.Windows.Forms.PictureBox DriveSymbolpictureBox;
    }
}
