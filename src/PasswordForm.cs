/*
 * A password gate. It loads the XML file at settingsPath, finds the first Password child of the
 * root, reverses the character shift on its value attribute and compares the result to the typed
 * text. A match closes the dialog. A mismatch warns and clears the box. Cancel ends the whole
 * process.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ExtremeCatalog
{
    public partial class PasswordForm : Form
    {
        public string settingsPath;
        public PasswordForm()
        {
            InitializeComponent();
        }
        public PasswordForm(string path) 
        {
            InitializeComponent();
            this.settingsPath=path;
        }
        /// <summary>
        /// Adds 6 to every character code, and decryptPass subtracts 6, so the two round-trip:
        /// "abc" becomes "ghi" and back again.
        /// </summary>
        public string encryptPass(string pass) 
        {
            char[] dummy=pass.ToCharArray();
            for (int i=0; i<dummy.Length; i++) 
            {
                dummy[i]=(char)(dummy[i]+6);
            }
            return new string(dummy); 
        }
        public string decryptPass(string pass) 
        {
            char[] dummy=pass.ToCharArray();
            for (int i=0; i<dummy.Length; i++) 
            {
                dummy[i]=(char)(dummy[i] - 6);
            }
            return new string(dummy); 
        }
        private void button1_Click(object sender, EventArgs e)
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, loading does not fetch any external resources the file refers to.
            xmldoc.XmlResolver = null;
            // settingsPath is set only by the constructor that takes a path.
            xmldoc.Load(settingsPath);
            XmlNode rootNode = xmldoc.DocumentElement;
            foreach (XmlNode node in rootNode.ChildNodes)
            {
                if (node.Name == "Password")
                {
                    if (decryptPass(node.Attributes["value"].Value)  == PasstextBox.Text)
                    {
                        Close();
                        return;
                    }
                    MessageBox.Show("Password is not correct.\n\nTry Again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Only the first Password element is checked.
                    break;
                }
            }
            // Reached on a mismatch, and also when the file has no Password element; in that case
            // the box is cleared with no message.
            PasstextBox.Text = "";
            PasstextBox.Focus();
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            Application.Exit();
            // this dialog runs before Application.Run, so no message loop ends on Exit alone
            Environment.Exit(0);
        }

        private void PasstextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has no AcceptButton, so this handler is what lets Enter submit; Keys.Enter
            // and Keys.Return are the same value.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                OKbutton.PerformClick();
            }
        }
    }
}
