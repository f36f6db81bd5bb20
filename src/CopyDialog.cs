using System;
using System.Windows.Forms;

namespace ExtremeCatalog
{
    public partial class CopyDialog : Form
    {
        // read by MainForm's copy worker: true once the user presses Cancel
        public bool Cancelled;

        public CopyDialog()
        {
            InitializeComponent();
        }

        // called by MainForm.Copytimer_Tick with copyProgress and the percentage
        public void SetProgress(string text, int percent)
        {
            CopyProgresslabel.Text = text;
            CopyPercentlabel.Text = percent + " %";
            CopyprogressBar.Value = Math.Max(0, Math.Min(100, percent));
        }

        private void CopyCancelbutton_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            this.Close();
        }
    }
}
