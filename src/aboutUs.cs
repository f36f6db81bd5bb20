using System;
using System.Reflection;
using System.Windows.Forms;

namespace ExtremeCatalog
{
    public partial class aboutUs : Form
    {
        public aboutUs()
        {
            InitializeComponent();
            AboutVersionlabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void AboutOKbutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
