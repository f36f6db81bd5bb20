using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace ExtremeCatalog
{
    public partial class Search : Form
    {
        // Set by Locate: the tree path of the chosen result's folder and the result's name; MainForm.timerLocate_Tick reads them
        public string locatePath;
        public string locateName;

        private XmlNode catalogNode;
        private ArrayList propertyKeys = new ArrayList();

        public Search(MainForm mainForm, XmlNode catalogNode, bool advanced)
        {
            InitializeComponent();
            this.catalogNode = catalogNode;
            // The properties are the column keys that returnColHeader knows, as a volume of the catalog holds them
            propertyKeys.Add("NAME");
            PropertycomboBox.Items.Add(mainForm.returnColHeader("NAME"));
            if (catalogNode.FirstChild != null)
            {
                foreach (XmlAttribute attribute in catalogNode.FirstChild.Attributes)
                {
                    if (attribute.Name != "NAME" && mainForm.returnColHeader(attribute.Name) != " ")
                    {
                        propertyKeys.Add(attribute.Name);
                        PropertycomboBox.Items.Add(mainForm.returnColHeader(attribute.Name));
                    }
                }
            }
            PropertycomboBox.SelectedIndex = 0;
            // Quick Search matches the name only
            if (advanced)
            {
                this.Text = "Advanced Search";
                SearchpictureBox.Image = ExtremeCatalog.Properties.Resources.searchAdvance;
            }
            else
            {
                PropertycomboBox.Enabled = false;
            }
        }

        private void Findbutton_Click(object sender, EventArgs e)
        {
            if (SearchtextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please type the text to search for.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ResultlistView.Items.Clear();
            searchNode(catalogNode, catalogNode.Attributes["NAME"].Value, (string)propertyKeys[PropertycomboBox.SelectedIndex], SearchtextBox.Text.ToLower());
            Resultlabel.Text = ResultlistView.Items.Count + " item(s) found";
        }

        // Lists the volumes, folders and files below node whose property contains text, ignoring case; path is node's path as the tree writes it
        private void searchNode(XmlNode node, string path, string key, string text)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Attributes[key] != null && child.Attributes[key].Value.ToLower().Contains(text))
                {
                    ListViewItem lvi = new ListViewItem(child.Attributes["NAME"].Value);
                    lvi.SubItems.Add(path);
                    lvi.SubItems.Add(child.Attributes["TYPE"].Value);
                    lvi.SubItems.Add(child.Attributes["SIZE"].Value);
                    ResultlistView.Items.Add(lvi);
                }
                searchNode(child, path + "\\" + child.Attributes["NAME"].Value, key, text);
            }
        }

        // Locate button and a double click on a result
        private void Locatebutton_Click(object sender, EventArgs e)
        {
            if (ResultlistView.SelectedItems.Count > 0)
            {
                locateName = ResultlistView.SelectedItems[0].Text;
                locatePath = ResultlistView.SelectedItems[0].SubItems[1].Text;
                this.Close();
            }
        }

        private void Closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
