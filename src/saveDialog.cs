using System;
using System.Windows.Forms;

namespace ExtremeCatalog
{
    public partial class saveDialog : Form
    {
        // Closing the window without a button keeps the catalog open, as Cancel does.
        public DialogResult result = DialogResult.Cancel;

        public saveDialog()
        {
            InitializeComponent();
        }

        private void SaveYesbutton_Click(object sender, EventArgs e)
        {
            if (sender.Equals(SaveYesbutton))
                result = DialogResult.Yes;
            else if (sender.Equals(SaveNobutton))
                result = DialogResult.No;
            else if (sender.Equals(SaveCancelbutton))
                result = DialogResult.Cancel;
            this.Close();
        }
    }
}
