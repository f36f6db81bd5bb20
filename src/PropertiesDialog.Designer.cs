namespace ExtremeCatalog
{
    partial class PropertiesDialog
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
            this.label1 = new System.Windows.Forms.Label();
            this.VolumeNametextBox = new System.Windows.Forms.TextBox();
            this.PropertiestabControl = new System.Windows.Forms.TabControl();
            this.VolumetabPage = new System.Windows.Forms.TabPage();
            this.VolumelistView = new System.Windows.Forms.ListView();
            this.VolumePropertycolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.VolumeValuecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ItemtabPage = new System.Windows.Forms.TabPage();
            this.ItemlistView = new System.Windows.Forms.ListView();
            this.ItemPropertycolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ItemValuecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PropertiesOKbutton = new System.Windows.Forms.Button();
            this.PropertiesCancelbutton = new System.Windows.Forms.Button();
            this.PropertiestabControl.SuspendLayout();
            this.VolumetabPage.SuspendLayout();
            this.ItemtabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Volume Name:";
            // 
            // VolumeNametextBox
            // 
            this.VolumeNametextBox.Location = new System.Drawing.Point(100, 12);
            this.VolumeNametextBox.Name = "VolumeNametextBox";
            this.VolumeNametextBox.Size = new System.Drawing.Size(290, 20);
            this.VolumeNametextBox.TabIndex = 1;
            // 
            // PropertiestabControl
            // 
            this.PropertiestabControl.Controls.Add(this.VolumetabPage);
            this.PropertiestabControl.Controls.Add(this.ItemtabPage);
            this.PropertiestabControl.Location = new System.Drawing.Point(12, 42);
            this.PropertiestabControl.Name = "PropertiestabControl";
            this.PropertiestabControl.SelectedIndex = 0;
            this.PropertiestabControl.Size = new System.Drawing.Size(378, 270);
            this.PropertiestabControl.TabIndex = 2;
            // 
            // VolumetabPage
            // 
            this.VolumetabPage.Controls.Add(this.VolumelistView);
            this.VolumetabPage.Location = new System.Drawing.Point(4, 22);
            this.VolumetabPage.Name = "VolumetabPage";
            this.VolumetabPage.Size = new System.Drawing.Size(370, 244);
            this.VolumetabPage.TabIndex = 0;
            this.VolumetabPage.Text = "Volume";
            this.VolumetabPage.UseVisualStyleBackColor = true;
            // 
            // VolumelistView
            // 
            this.VolumelistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.VolumePropertycolumnHeader,
            this.VolumeValuecolumnHeader});
            this.VolumelistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VolumelistView.FullRowSelect = true;
            this.VolumelistView.Name = "VolumelistView";
            this.VolumelistView.TabIndex = 0;
            this.VolumelistView.UseCompatibleStateImageBehavior = false;
            this.VolumelistView.View = System.Windows.Forms.View.Details;
            // 
            // VolumePropertycolumnHeader
            // 
            this.VolumePropertycolumnHeader.Text = "Property";
            this.VolumePropertycolumnHeader.Width = 120;
            // 
            // VolumeValuecolumnHeader
            // 
            this.VolumeValuecolumnHeader.Text = "Value";
            this.VolumeValuecolumnHeader.Width = 225;
            // 
            // ItemtabPage
            // 
            this.ItemtabPage.Controls.Add(this.ItemlistView);
            this.ItemtabPage.Location = new System.Drawing.Point(4, 22);
            this.ItemtabPage.Name = "ItemtabPage";
            this.ItemtabPage.Size = new System.Drawing.Size(370, 244);
            this.ItemtabPage.TabIndex = 1;
            this.ItemtabPage.Text = "Selected Item";
            this.ItemtabPage.UseVisualStyleBackColor = true;
            // 
            // ItemlistView
            // 
            this.ItemlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ItemPropertycolumnHeader,
            this.ItemValuecolumnHeader});
            this.ItemlistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemlistView.FullRowSelect = true;
            this.ItemlistView.Name = "ItemlistView";
            this.ItemlistView.TabIndex = 0;
            this.ItemlistView.UseCompatibleStateImageBehavior = false;
            this.ItemlistView.View = System.Windows.Forms.View.Details;
            // 
            // ItemPropertycolumnHeader
            // 
            this.ItemPropertycolumnHeader.Text = "Property";
            this.ItemPropertycolumnHeader.Width = 120;
            // 
            // ItemValuecolumnHeader
            // 
            this.ItemValuecolumnHeader.Text = "Value";
            this.ItemValuecolumnHeader.Width = 225;
            // 
            // PropertiesOKbutton
            // 
            this.PropertiesOKbutton.Location = new System.Drawing.Point(234, 322);
            this.PropertiesOKbutton.Name = "PropertiesOKbutton";
            this.PropertiesOKbutton.Size = new System.Drawing.Size(75, 23);
            this.PropertiesOKbutton.TabIndex = 3;
            this.PropertiesOKbutton.Text = "O K";
            this.PropertiesOKbutton.UseVisualStyleBackColor = true;
            this.PropertiesOKbutton.Click += new System.EventHandler(this.PropertiesOKbutton_Click);
            // 
            // PropertiesCancelbutton
            // 
            this.PropertiesCancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PropertiesCancelbutton.Location = new System.Drawing.Point(315, 322);
            this.PropertiesCancelbutton.Name = "PropertiesCancelbutton";
            this.PropertiesCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.PropertiesCancelbutton.TabIndex = 4;
            this.PropertiesCancelbutton.Text = "Cancel";
            this.PropertiesCancelbutton.UseVisualStyleBackColor = true;
            this.PropertiesCancelbutton.Click += new System.EventHandler(this.PropertiesCancelbutton_Click);
            // 
            // PropertiesDialog
            // 
            this.AcceptButton = this.PropertiesOKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PropertiesCancelbutton;
            this.ClientSize = new System.Drawing.Size(402, 357);
            this.Controls.Add(this.PropertiesCancelbutton);
            this.Controls.Add(this.PropertiesOKbutton);
            this.Controls.Add(this.PropertiestabControl);
            this.Controls.Add(this.VolumeNametextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertiesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Properties";
            this.PropertiestabControl.ResumeLayout(false);
            this.VolumetabPage.ResumeLayout(false);
            this.ItemtabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox VolumeNametextBox;
        private System.Windows.Forms.TabControl PropertiestabControl;
        private System.Windows.Forms.TabPage VolumetabPage;
        private System.Windows.Forms.ListView VolumelistView;
        private System.Windows.Forms.ColumnHeader VolumePropertycolumnHeader;
        private System.Windows.Forms.ColumnHeader VolumeValuecolumnHeader;
        private System.Windows.Forms.TabPage ItemtabPage;
        private System.Windows.Forms.ListView ItemlistView;
        private System.Windows.Forms.ColumnHeader ItemPropertycolumnHeader;
        private System.Windows.Forms.ColumnHeader ItemValuecolumnHeader;
        private System.Windows.Forms.Button PropertiesOKbutton;
        private System.Windows.Forms.Button PropertiesCancelbutton;
    }
}
