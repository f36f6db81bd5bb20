namespace ExtremeCatalog
{
    partial class Search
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
            this.SearchpictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SearchtextBox = new System.Windows.Forms.TextBox();
            this.Findbutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.PropertycomboBox = new System.Windows.Forms.ComboBox();
            this.ResultlistView = new System.Windows.Forms.ListView();
            this.NamecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PathcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TypecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SizecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.Resultlabel = new System.Windows.Forms.Label();
            this.Locatebutton = new System.Windows.Forms.Button();
            this.Closebutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SearchpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchpictureBox
            // 
            this.SearchpictureBox.Image = global::ExtremeCatalog.Properties.Resources.search;
            this.SearchpictureBox.Location = new System.Drawing.Point(12, 12);
            this.SearchpictureBox.Name = "SearchpictureBox";
            this.SearchpictureBox.Size = new System.Drawing.Size(48, 48);
            this.SearchpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.SearchpictureBox.TabIndex = 0;
            this.SearchpictureBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Search for:";
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Location = new System.Drawing.Point(150, 9);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new System.Drawing.Size(300, 20);
            this.SearchtextBox.TabIndex = 2;
            // 
            // Findbutton
            // 
            this.Findbutton.Image = global::ExtremeCatalog.Properties.Resources.find;
            this.Findbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Findbutton.Location = new System.Drawing.Point(466, 7);
            this.Findbutton.Name = "Findbutton";
            this.Findbutton.Size = new System.Drawing.Size(106, 24);
            this.Findbutton.TabIndex = 3;
            this.Findbutton.Text = "Find";
            this.Findbutton.UseVisualStyleBackColor = true;
            this.Findbutton.Click += new System.EventHandler(this.Findbutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(72, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Property:";
            // 
            // PropertycomboBox
            // 
            this.PropertycomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PropertycomboBox.FormattingEnabled = true;
            this.PropertycomboBox.Location = new System.Drawing.Point(150, 39);
            this.PropertycomboBox.Name = "PropertycomboBox";
            this.PropertycomboBox.Size = new System.Drawing.Size(300, 21);
            this.PropertycomboBox.TabIndex = 5;
            // 
            // ResultlistView
            // 
            this.ResultlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NamecolumnHeader,
            this.PathcolumnHeader,
            this.TypecolumnHeader,
            this.SizecolumnHeader});
            this.ResultlistView.FullRowSelect = true;
            this.ResultlistView.HideSelection = false;
            this.ResultlistView.Location = new System.Drawing.Point(12, 72);
            this.ResultlistView.MultiSelect = false;
            this.ResultlistView.Name = "ResultlistView";
            this.ResultlistView.Size = new System.Drawing.Size(560, 250);
            this.ResultlistView.TabIndex = 6;
            this.ResultlistView.UseCompatibleStateImageBehavior = false;
            this.ResultlistView.View = System.Windows.Forms.View.Details;
            this.ResultlistView.DoubleClick += new System.EventHandler(this.Locatebutton_Click);
            // 
            // NamecolumnHeader
            // 
            this.NamecolumnHeader.Text = "Name";
            this.NamecolumnHeader.Width = 150;
            // 
            // PathcolumnHeader
            // 
            this.PathcolumnHeader.Text = "Path";
            this.PathcolumnHeader.Width = 230;
            // 
            // TypecolumnHeader
            // 
            this.TypecolumnHeader.Text = "Type";
            this.TypecolumnHeader.Width = 90;
            // 
            // SizecolumnHeader
            // 
            this.SizecolumnHeader.Text = "Size";
            this.SizecolumnHeader.Width = 80;
            // 
            // Resultlabel
            // 
            this.Resultlabel.AutoSize = true;
            this.Resultlabel.Location = new System.Drawing.Point(12, 336);
            this.Resultlabel.Name = "Resultlabel";
            this.Resultlabel.Size = new System.Drawing.Size(0, 13);
            this.Resultlabel.TabIndex = 7;
            // 
            // Locatebutton
            // 
            this.Locatebutton.Image = global::ExtremeCatalog.Properties.Resources.locateInCatalog;
            this.Locatebutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Locatebutton.Location = new System.Drawing.Point(354, 330);
            this.Locatebutton.Name = "Locatebutton";
            this.Locatebutton.Size = new System.Drawing.Size(136, 24);
            this.Locatebutton.TabIndex = 8;
            this.Locatebutton.Text = "Locate in Catalog";
            this.Locatebutton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Locatebutton.UseVisualStyleBackColor = true;
            this.Locatebutton.Click += new System.EventHandler(this.Locatebutton_Click);
            // 
            // Closebutton
            // 
            this.Closebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Closebutton.Location = new System.Drawing.Point(497, 330);
            this.Closebutton.Name = "Closebutton";
            this.Closebutton.Size = new System.Drawing.Size(75, 24);
            this.Closebutton.TabIndex = 9;
            this.Closebutton.Text = "Close";
            this.Closebutton.UseVisualStyleBackColor = true;
            this.Closebutton.Click += new System.EventHandler(this.Closebutton_Click);
            // 
            // Search
            // 
            this.AcceptButton = this.Findbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Closebutton;
            this.ClientSize = new System.Drawing.Size(584, 366);
            this.Controls.Add(this.Closebutton);
            this.Controls.Add(this.Locatebutton);
            this.Controls.Add(this.Resultlabel);
            this.Controls.Add(this.ResultlistView);
            this.Controls.Add(this.PropertycomboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Findbutton);
            this.Controls.Add(this.SearchtextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SearchpictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Search";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Search";
            ((System.ComponentModel.ISupportInitialize)(this.SearchpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox SearchpictureBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SearchtextBox;
        private System.Windows.Forms.Button Findbutton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox PropertycomboBox;
        private System.Windows.Forms.ListView ResultlistView;
        private System.Windows.Forms.ColumnHeader NamecolumnHeader;
        private System.Windows.Forms.ColumnHeader PathcolumnHeader;
        private System.Windows.Forms.ColumnHeader TypecolumnHeader;
        private System.Windows.Forms.ColumnHeader SizecolumnHeader;
        private System.Windows.Forms.Label Resultlabel;
        private System.Windows.Forms.Button Locatebutton;
        private System.Windows.Forms.Button Closebutton;
    }
}
