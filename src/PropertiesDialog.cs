using System;
using System.Windows.Forms;
using System.Xml;

namespace ExtremeCatalog
{
    public partial class PropertiesDialog : Form
    {
        public XmlNode driveNode;
        public bool IsEdited = false;

        public PropertiesDialog(XmlNode driveNode, XmlNode currentNode)
        {
            InitializeComponent();
            this.driveNode = driveNode;
            VolumeNametextBox.Text = driveNode.Attributes["NAME"].Value;
            // The headers are the main window's column headers; keys it does not know keep their own name.
            MainForm mainForm = (MainForm)Application.OpenForms["MainForm"];
            fillProperties(VolumelistView, driveNode, mainForm);
            fillProperties(ItemlistView, currentNode, mainForm);
        }

        // Lists the attributes of the node, without the THUMBNAIL and ICON data
        private void fillProperties(ListView propertieslistView, XmlNode node, MainForm mainForm)
        {
            if (node == null)
                return;
            foreach (XmlAttribute attribute in node.Attributes)
            {
                if (attribute.Name == "THUMBNAIL" || attribute.Name == "ICON")
                    continue;
                string header = mainForm.returnColHeader(attribute.Name);
                if (header == " ")
                    header = attribute.Name;
                ListViewItem lvi = new ListViewItem(header);
                lvi.SubItems.Add(attribute.Value);
                propertieslistView.Items.Add(lvi);
            }
        }

        private void PropertiesOKbutton_Click(object sender, EventArgs e)
        {
            // Only a changed, non-empty name is written to the volume
            if (VolumeNametextBox.Text.Trim() != "" && VolumeNametextBox.Text != driveNode.Attributes["NAME"].Value)
            {
                driveNode.Attributes["NAME"].Value = VolumeNametextBox.Text;
                IsEdited = true;
            }
            this.Close();
        }

        private void PropertiesCancelbutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
