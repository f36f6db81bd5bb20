/*
 * Lists every drive in the combo box as "label (root)", shows the chosen drive's properties and
 * icon, and on OK stores that drive's root in SelectedDrive and closes, but only if the drive is
 * ready. Both handlers depend on that item text format: they recover the root as the text between
 * the last "(" and the last ")". The Cancel button is wired to the same click handler, and the
 * handler tells the two buttons apart by sender. Callers read SelectedDrive after the dialog
 * closes; it is set only on the OK path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Management;

namespace ExtremeCatalog
{
    public partial class AddDrive : Form
    {
        /// <summary>
        /// Root path of the accepted drive, for example "D:\". It stays null unless OK succeeds.
        /// The handlers' local variables of the same name shadow it, which is why the assignment
        /// uses this.
        /// </summary>
        public string SelectedDrive;

        public AddDrive()
        {
            // Must come first, because the combo box does not exist until the designer code
            // creates it.
            InitializeComponent();
            String name;
            // Each entry becomes "Label (root)". For example, label "Data" on D:\ gives "Data
            // (D:\)". An empty or single-space label gives "Local Disk (D:\)".
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                try
                {
                    // VolumeLabel throws for a drive that is not ready, so control moves to the
                    // catch below.
                    name = d.VolumeLabel;
                    if (name == null || name == "" || name == " ")
                        name = "Local Disk";
                    DriveSelectcomboBox.Items.Add(name + " (" + d.Name + ")");
                }
                catch (Exception Excp){
                    // a drive that is not ready (an empty tray) has no label, but is listed
                    DriveSelectcomboBox.Items.Add("Local Disk (" + d.Name + ")");
                }
            }
        }

        private void DriveSelectcomboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clears the previous drive's rows so each selection shows only its own properties.
            DriveInfolistView.Items.Clear();
            string driveName = DriveSelectcomboBox.SelectedItem.ToString();
                // Trace: "Data (D:\)" becomes "D:\)" here and "D:\" after the Remove. Using
                // LastIndexOf keeps labels that contain parentheses working: "Backup (old) (E:\)"
                // still yields "E:\".
                driveName = driveName.Substring(driveName.LastIndexOf("(")+1);
                driveName = driveName.Remove(driveName.LastIndexOf(")"));
            DriveInfo SelectedDrive = new DriveInfo(driveName);
            // Picks the picture for the drive type. Any type not listed, such as Network or Ram,
            // falls through default to the same image as Unknown.
            switch (SelectedDrive.DriveType)
            {
                    case DriveType.Removable:
                        DriveSymbolpictureBox.Image = ExtremeCatalog.Properties.Resources.floppyDriveSmall;
                        break;
                    case DriveType.Fixed:
                        DriveSymbolpictureBox.Image = ExtremeCatalog.Properties.Resources.hardDrivesmall;
                        break;
                    case DriveType.CDRom:
                        DriveSymbolpictureBox.Image = ExtremeCatalog.Properties.Resources.cdDrivesmall;
                        break;
                    default:
                    case DriveType.Unknown:
                        DriveSymbolpictureBox.Image = ExtremeCatalog.Properties.Resources.cd;
                        break;
            }
                // Every row draws black text on white, with the property name in bold and the
                // value in regular weight.
                Color plColor=Color.Black, psColor=Color.White;
                Font SpropFont = new Font(this.Font, FontStyle.Bold);
                Font SvalFont = new Font(this.Font, FontStyle.Regular);
                // Each row sits in its own try. If a property throws on a drive that is not ready,
                // only that row is left out and the remaining rows still appear.
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    // Inserting at index 0 and 1 puts the name under the Property column and the
                    // value under the Value column.
                    lvi.SubItems.Insert(0,new ListViewItem.ListViewSubItem(lvi, "Name", plColor, psColor, SpropFont));
                    lvi.SubItems.Insert(1,new ListViewItem.ListViewSubItem(lvi, SelectedDrive.Name, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Insert(0, new ListViewItem.ListViewSubItem(lvi, "Volume Label", plColor, psColor, SpropFont));
                    lvi.SubItems.Insert(1, new ListViewItem.ListViewSubItem(lvi, SelectedDrive.VolumeLabel, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Insert(0, new ListViewItem.ListViewSubItem(lvi, "Root Directory", plColor, psColor, SpropFont));
                    lvi.SubItems.Insert(1,new ListViewItem.ListViewSubItem(lvi, SelectedDrive.RootDirectory.Name, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Insert(0, new ListViewItem.ListViewSubItem(lvi, "Drive Format", plColor, psColor, SpropFont));
                    lvi.SubItems.Insert(1,new ListViewItem.ListViewSubItem(lvi, SelectedDrive.DriveFormat, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Insert(0, new ListViewItem.ListViewSubItem(lvi, "Available Free Space", plColor, psColor, SpropFont));
                    // The byte count is turned into a plain string with no unit formatting, for
                    // example "1048576".
                    lvi.SubItems.Insert(1, new ListViewItem.ListViewSubItem(lvi, "" + SelectedDrive.AvailableFreeSpace, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Insert(0, new ListViewItem.ListViewSubItem(lvi, "Drive Type", plColor, psColor, SpropFont));
                    // Shows the enum name, such as "Fixed" or "CDRom".
                    lvi.SubItems.Insert(1, new ListViewItem.ListViewSubItem(lvi, "" + SelectedDrive.DriveType, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Insert(0, new ListViewItem.ListViewSubItem(lvi, "Drive Is Ready", plColor, psColor, SpropFont));
                    // IsReady reports False instead of throwing, so this row appears even for an
                    // empty tray.
                    lvi.SubItems.Insert(1, new ListViewItem.ListViewSubItem(lvi, "" + SelectedDrive.IsReady, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
                try
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Insert(0, new ListViewItem.ListViewSubItem(lvi, "Total Size", plColor, psColor, SpropFont));
                    lvi.SubItems.Insert(1, new ListViewItem.ListViewSubItem(lvi, "" + SelectedDrive.TotalSize, plColor, psColor, SvalFont));
                    DriveInfolistView.Items.Add(lvi);
                }
                catch (Exception Excp)
                {
                }
        }

        /// <summary>
        /// Shared by the OK and Cancel buttons; sender decides which path runs.
        /// </summary>
        private void AddDriveOKbutton_Click(object sender, EventArgs e)
        {
            if (sender.Equals(AddDriveOKbutton))
            {
                // SelectedIndex is -1 while only the "Select Volume..." prompt text is showing.
                if (DriveSelectcomboBox.SelectedIndex >= 0)
                {
                    // Same parsing as in the selection handler; if the item format changes, both
                    // places must change together.
                    string driveName = DriveSelectcomboBox.SelectedItem.ToString();
                    driveName = driveName.Substring(driveName.LastIndexOf("(") + 1);
                    driveName = driveName.Remove(driveName.LastIndexOf(")"));

                    DriveInfo SelectedDrive = new DriveInfo(driveName);
                    // Readiness is checked at click time, so a drive whose medium was removed
                    // after it was selected is refused.
                    if (SelectedDrive.IsReady)
                    {
                        this.SelectedDrive = driveName;
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("The Drive you selected is not ready to be operated. \nPlease try again.", "Xcp Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else 
                {
                    MessageBox.Show("Non of the volume is selected for further Operation. \nPlease try again.", "Xcp Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else if (sender.Equals(AddDriveCancelbutton)) 
            {
                // Closes with SelectedDrive left unchanged.
                this.Close();
            }
        }

    }
}
