using System;
using System.Windows.Forms;
using System.Xml;

namespace ExtremeCatalog
{
    public partial class tip : Form
    {
        public string settingsPath;
        // the box as it was when the dialog closed, for MainForm's preferences
        public bool tipOftheDay;
        private int tipIndex = 0;
        private string[] tips = new string[] {
            "To add a volume to the catalog, press Add Volume on the tool bar (or Add > Volume), select the drive and press OK.",
            "Press the Search button on the tool bar to find the files and folders of the open catalog by their names.",
            "Select a folder or file in the catalog tree and press F2 to rename it.",
            "Options > Preferences sets the view, the balloon tips, the deep scan, the include and exclude lists and the password.",
            "When the contents of a volume have changed, right-click it in the catalog tree and choose Update to scan it again."
        };

        public tip(string settingsPath)
        {
            InitializeComponent();
            this.settingsPath = settingsPath;
            TipTextlabel.Text = tips[tipIndex];
            //reads the tip of the day setting from the settings file
            XmlDocument settingsDocument = new XmlDocument();
            settingsDocument.Load(settingsPath);
            foreach (XmlNode settingsSiblingNode in settingsDocument.DocumentElement.ChildNodes)
            {
                if (settingsSiblingNode.Name == "tipOftheDay")
                {
                    TipShowcheckBox.Checked = bool.Parse(settingsSiblingNode.Attributes["Value"].Value);
                    break;
                }
            }
        }

        private void TipNextbutton_Click(object sender, EventArgs e)
        {
            tipIndex = (tipIndex + 1) % tips.Length;
            TipTextlabel.Text = tips[tipIndex];
        }

        private void TipClosebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // writes the check box back to the settings file when the dialog closes
        private void tip_FormClosing(object sender, FormClosingEventArgs e)
        {
            XmlDocument settingsDocument = new XmlDocument();
            settingsDocument.Load(settingsPath);
            foreach (XmlNode settingsSiblingNode in settingsDocument.DocumentElement.ChildNodes)
            {
                if (settingsSiblingNode.Name == "tipOftheDay")
                {
                    tipOftheDay = TipShowcheckBox.Checked;
                    settingsSiblingNode.Attributes["Value"].Value = tipOftheDay.ToString();
                    break;
                }
            }
            settingsDocument.Save(settingsPath);
        }
    }
}
