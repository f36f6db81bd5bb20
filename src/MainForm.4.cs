using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Collections.Generic;
using Shell32;

namespace ExtremeCatalog
{
    public partial class MainForm : Form
    {
        #region Keydown Implementation of the left pane
        private void treeViewXCP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Rename node
                if (treeViewXCP.SelectedNode != null)
                {
                    treeViewXCP.SelectedNode.BeginEdit();
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete node
                if (CurrentPath != null && CurrentPath.Contains("\\"))
                {
                    // A path without a separator is the catalogue root; the whole catalogue is
                    // never deleted from the keyboard.
                    String childNodePath = CurrentPath;
                    // Drop the first path segment, the catalogue name shown at the tree root,
                    // because the XML search starts at the root and matches names below it.
                    deleteRecurrentNode(RootXMLNodes, childNodePath.Substring(childNodePath.IndexOf("\\") + 1));
                    SAVED = false;

                    // The tree node is removed only after the XML entry is gone, so the view and
                    // the data agree. A root node has no separator, so it can never be deleted
                    // here.
                    treeViewXCP.Nodes.Remove(CurrentTreeNode);
                }

            }
            else if (e.KeyCode == Keys.F5)
            {
                treeViewXCP.Sort();
            }
        }

        // Context Menu Item for treeview delete
        private void treeViewRemovetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same rule as the Delete key: the catalogue root itself cannot be removed.
            if (CurrentPath != null && CurrentPath.Contains("\\"))
            {
                String childNodePath = CurrentPath;
                // Strip the catalogue name so the remaining path starts at the volume entry.
                deleteRecurrentNode(RootXMLNodes, childNodePath.Substring(childNodePath.IndexOf("\\") + 1));
                SAVED = false;

                treeViewXCP.Nodes.Remove(CurrentTreeNode);
            }

        }
        // Context Menu Item for treeview rename
        private void treeViewRenametoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeViewXCP.SelectedNode != null)
            {
                treeViewXCP.SelectedNode.BeginEdit();
            }
        }

        // Context Menu Item for treeview properties
        private void treeViewPropertiestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The properties dialog works on a volume, so the catalogue root alone is skipped.
            if (treeViewXCP.Nodes.Count > 0 && CurrentPath.Contains(@"\"))
            {
                String drivePath = CurrentPath;
                XmlNode DriveNode = null;
                // Code to find that node
                drivePath = drivePath.Substring(drivePath.IndexOf("\\") + 1);
                // The above string contains no path seperator that means it is a catalog name, thus its must point to root name.
                if (drivePath.Contains("\\"))
                    drivePath = drivePath.Substring(0, drivePath.IndexOf("\\"));
                // Volume entries are matched by their NAME attribute. The first match wins, and
                // DriveNode stays null if none matches.
                for (int i = 0; i < RootXMLNodes.ChildNodes.Count; i++)
                {
                    if (RootXMLNodes.ChildNodes[i].Attributes["NAME"].Value == drivePath)
                    {
                        DriveNode = RootXMLNodes.ChildNodes[i];
                        break;
                    }
                }
                // Now the  rootnode point to the main volume node
                PropertiesDialog propertDialog = new PropertiesDialog(DriveNode, CurrentNode);
                propertDialog.ShowDialog();
                if (propertDialog.IsEdited)
                {
                    // Only the volume segment of the path is renamed. Replace affects every
                    // occurrence of the old text, so a folder with the same name is changed as
                    // well.
                    CurrentPath = CurrentPath.Replace(drivePath, propertDialog.driveNode.Attributes["NAME"].Value);
                    SAVED = false;
                    // Instead of manually change all the properties of the node, Refereshing all the catalogs again be the better idea
                    RefreshCatalog();
                }
                // Dispose is called after reading driveNode, because the dialog's fields are still
                // needed above.
                propertDialog.Dispose();
            }
        }
        // Apply the edited node label
        private void treeViewXCP_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                // The empty check uses the trimmed label, but the character scan and the stored
                // name use the label as typed.
                string printName = e.Label.Trim();
                if (printName != null && printName != "")
                {
                    // Checking for filename, Validations are only for file names
                    ASCIIEncoding asc = new ASCIIEncoding();
                    // Each character is encoded on its own, and only its first byte is compared
                    // against the list below.
                    char[] chars = e.Label.ToCharArray();
                    byte[] invalidAscii = new Byte[] { 92, 47, 58, 42, 63, 34, 60, 62, 124 };
                    for (int i = 0; i < chars.Length; i++)
                    {
                        byte[] ascii = asc.GetBytes(chars[i].ToString());

                        for (int j = 0; j < invalidAscii.Length; j++)
                        {
                            if (ascii[0] == invalidAscii[j])
                            {
                                // Cancelling restores the old label, so a rejected name never
                                // reaches the XML.
                                e.CancelEdit = true;
                                MessageBox.Show("A file name cannot contain any of the following characters:\n" +
                                                "                 \\ / : * ? \" < > |", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                    String childNodePath = CurrentPath;
                    // A path without a separator means the catalogue root was renamed, so the root
                    // XML attribute is changed directly.
                    if (!childNodePath.Contains(@"\"))
                    {
                        RootXMLNodes.Attributes["NAME"].Value = e.Label;
                    }
                    else
                    {
                        // If the XML entry cannot be found or changed, the edit is cancelled so
                        // the tree does not show a name that was never stored.
                        if (!editRecurrentNode(RootXMLNodes, childNodePath.Substring(childNodePath.IndexOf("\\") + 1), e.Label))
                        {
                            e.CancelEdit = true;
                            return;
                        }
                    }
                    SAVED = false;
                    // CurrentPath still holds the old label and must follow the rename. Every
                    // occurrence of the old text in the path is replaced.
                    CurrentPath = CurrentPath.Replace(e.Node.Text, e.Label);
                    CurrentTreeNode = e.Node;
                    treeViewXCP.SelectedNode = e.Node;
                }
                else
                {
                    e.CancelEdit = true;
                }
            }

        }

        #endregion Keydown Implementation of the left pane

        #region Other common functions (Main activities, Communication part etc)
        // Context Menu Item for treeview update
        private void treeViewUpdatetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            String currentPath = CurrentPath;

            if (currentPath != null && currentPath.Contains("\\"))
            {
                // Remove the catalogue name. The next segment is the volume name, which is
                // compared with each volume's NAME.
                currentPath = currentPath.Substring(currentPath.IndexOf("\\") + 1);
                if (RootXMLNodes.HasChildNodes)
                {
                    // Searching for the correct drive
                    for (int i = 0; i < RootXMLNodes.ChildNodes.Count; i++)
                    {
                        string currentDrive;
                        bool isRootNode = false;
                        // With no further separator the selected node is the volume itself. In
                        // that case the serial number, not a subfolder, identifies the source.
                        if (currentPath.Contains("\\"))
                            currentDrive = currentPath.Substring(0, currentPath.IndexOf("\\"));
                        else
                        {
                            currentDrive = currentPath;
                            isRootNode = true;
                        }

                        // Finding the current drive
                        if (RootXMLNodes.ChildNodes[i].Attributes["NAME"].Value == currentDrive)
                        {
                            // Now start checking the drive type
                            // Case one: CDRom Drives
                            if (RootXMLNodes.ChildNodes[i].Attributes["TYPE"].Value == System.IO.DriveType.CDRom.ToString())
                            {
                                // Now we are in the cdrom node
                                if (currentPath.Contains("\\"))
                                {
                                    // After this, currentPath is relative to the drive root. For
                                    // example, "Disk1\Docs" becomes "Docs", which is appended to a
                                    // drive name like "D:\".
                                    currentPath = currentPath.Substring(currentPath.IndexOf("\\") + 1);
                                }
                                int count = 0;
                                String path = null;
                                bool flag = false;
                                // Only the first ready CD drive is examined, because of the break
                                // below, so count here is at most 1.
                                foreach (DriveInfo d in DriveInfo.GetDrives())
                                {
                                    if (d.DriveType == System.IO.DriveType.CDRom && d.IsReady)
                                    {
                                        if (isRootNode)
                                        {
                                            // A matching volume serial identifies the same disc. A
                                            // mismatch asks the user, defaulting to No.
                                            if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                            {
                                                count++;
                                                path = d.Name;
                                            }
                                            else if (DialogResult.Yes == MessageBox.Show("The serial number of the current volume doesnot match with previous serial number. You may have inserted the wrong CD. " +
                                                                      "\nDo you wish to continue with the unmatched CD.", "Xcp Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                                            {
                                                count++;
                                                path = d.Name;
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // For a subfolder no serial check is made. The folder
                                            // only has to exist on the disc in the drive.
                                            path = d.Name + currentPath;
                                            if (System.IO.Directory.Exists(path))
                                            {
                                                count++;
                                            }
                                        }
                                        flag = true;
                                        break;
                                    }
                                }
                                // flag stays false when no CD drive is ready, which covers an
                                // empty tray.
                                if (!flag)
                                {
                                    MessageBox.Show("The CD Drive is not ready now. Please try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                else
                                {
                                    if (count == 0)
                                    {
                                        // No source is found in the destination
                                        MessageBox.Show("The CD Drive may be empty or  you may have inserted the wrong CD. Please insert the correct CD and try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    else if (count > 1)
                                    {
                                        // The same source is found in more than one location
                                        MessageBox.Show("The same source is found in more than one loacation");
                                        return;
                                    }
                                    else
                                    {
                                        currentPath = path;
                                        try
                                        {
                                            // startUpdate receives the real disk path first and
                                            // the catalogue tree path second.
                                            startUpdate(currentPath, CurrentPath);
                                        }
                                        catch (Exception)
                                        {
                                            MessageBox.Show("The location doesnot exists, or may be your explorer program changed.", "XCP Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                            }
                            // Case two: Hard Drives
                            else if (RootXMLNodes.ChildNodes[i].Attributes["TYPE"].Value == System.IO.DriveType.Fixed.ToString())
                            {
                                // Now we are in the hard drive node
                                if (currentPath.Contains("\\"))
                                {
                                    currentPath = currentPath.Substring(currentPath.IndexOf("\\") + 1);
                                }
                                int count = 0;
                                String path = null;
                                foreach (DriveInfo d in DriveInfo.GetDrives())
                                {
                                    // Every fixed drive is visited until one matches. A drive that
                                    // is not ready stops the whole update, even if a later drive
                                    // would match.
                                    if (d.DriveType == System.IO.DriveType.Fixed)
                                    {
                                        if (d.IsReady)
                                        {
                                            if (isRootNode)
                                            {
                                                // For hard drives a serial mismatch is never offered
                                                // to the user; only an exact match counts.
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    count++;
                                                    path = d.Name;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // Subfolder updates need both the serial match and
                                                // an existing folder on that drive.
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    path = d.Name + currentPath;
                                                    if (System.IO.Directory.Exists(path))
                                                    {
                                                        count++;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("The Hard Drive is not ready now. Please try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }

                                // Because of the breaks above, count is either 0 or 1 in this
                                // branch.
                                if (count == 0)
                                {
                                    // No source is found in the destination
                                    MessageBox.Show("The Hard Drive may be empty or may be some technical problem occurs, Please try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                else if (count > 1)
                                {
                                    // The same source is found in more than one location
                                    MessageBox.Show("The same source is found in more than one loacation");
                                    return;
                                }
                                else
                                {
                                    currentPath = path;
                                    try
                                    {
                                        startUpdate(currentPath, CurrentPath);
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("The location doesnot exists, or may be your explorer program changed.", "XCP Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            // Case three: Removable Drives
                            else if (RootXMLNodes.ChildNodes[i].Attributes["TYPE"].Value == System.IO.DriveType.Removable.ToString())
                            {
                                // Now we are in the removable drive node
                                if (currentPath.Contains("\\"))
                                {
                                    currentPath = currentPath.Substring(currentPath.IndexOf("\\") + 1);
                                }
                                int count = 0;
                                String path = null;
                                foreach (DriveInfo d in DriveInfo.GetDrives())
                                {
                                    if (d.DriveType == System.IO.DriveType.Removable)
                                    {
                                        if (d.IsReady)
                                        {
                                            if (isRootNode)
                                            {
                                                // An exact serial match stops the search at once.
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    count++;
                                                    path = d.Name;
                                                    break;
                                                }
                                                else if (DialogResult.Yes == MessageBox.Show("The serial number of the current volume doesnot match with previous serial number. You may have inserted the wrong Volume. " +
                                                                          "\nDo you wish to continue with the unmatched Volume.", "Xcp Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                                                {
                                                    // An accepted mismatch continues scanning, so a
                                                    // later removable drive may also add to count and
                                                    // reach the more-than-one message.
                                                    count++;
                                                    path = d.Name;
                                                    continue;
                                                }
                                                else
                                                {
                                                    return;
                                                }

                                            }
                                            else
                                            {
                                                // Subfolder updates need both the serial match and
                                                // an existing folder on that drive.
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    path = d.Name + currentPath;
                                                    if (System.IO.Directory.Exists(path))
                                                    {
                                                        count++;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("The Removable Drive is not ready now. Please try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }

                                if (count == 0)
                                {
                                    // No source is found in the destination
                                    MessageBox.Show("The Removable Drive may be empty or may be some technical problem occurs, Please try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                else if (count > 1)
                                {
                                    // The same source is found in more than one location
                                    MessageBox.Show("The same source is found in more than one loacation");
                                    return;
                                }
                                else
                                {
                                    currentPath = path;
                                    try
                                    {
                                        startUpdate(currentPath, CurrentPath);
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("The location doesnot exists, or may be your explorer program changed.", "XCP Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            else if (RootXMLNodes.ChildNodes[i].Attributes["TYPE"].Value.ToLower() == "File folder".ToLower())
                            {
                                // This is a plain folder catalog
                                try
                                {
                                    // An entry without a LocalDirectory attribute throws here, and
                                    // the outer catch reports it as an older database format.
                                    if (RootXMLNodes.ChildNodes[i].Attributes["LocalDirectory"].Value != null)
                                    {
                                        try
                                        {
                                            // The stored folder is joined directly with the
                                            // relative path, with no separator added between them.
                                            startUpdate(RootXMLNodes.ChildNodes[i].Attributes["LocalDirectory"].Value + currentPath, CurrentPath);
                                        }
                                        catch (Exception)
                                        {
                                            MessageBox.Show("The location doesnot exists, or may be your explorer program changed.", "XCP Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("This is the old database you are referring to, delete it and reload the folder once again to get update feature enabled.", "XCP Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            // Case four: This is not a valid operation
                            else
                            {
                                // Any other TYPE value cannot be traced back to a real location.
                                MessageBox.Show("The associated path is not valid. \n(This may occurs if the catalog is made by adding folders.)",
                                                "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
        }

        // Selecting a node in left treeview
        private void treeViewXCP_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right click does not select a node by itself. Selecting here makes the context
            // menu act on the clicked node.
            treeViewXCP.SelectedNode = e.Node;
        }
        
        // Help > Help topics
        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(helpFile))
                Help.ShowHelp(this, helpFile);
            else
                Help.ShowPopup(this, "The help file is not currently available. \n Please try in the next version of XCP.",
                               new Point(this.Left + (this.Width / 2), this.Top + (this.Height / 2)));
        }

        // Help > Tip of the day
        private void tipOfTheDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tip dialog receives the settings path.
            tip tipDialog = new tip(settingsPath);
            tipDialog.ShowDialog();
        }

        // Help > Register/Send feedback
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One handler serves two menu items, and the sender decides which message is shown.
            if (sender.Equals(registerToolStripMenuItem))
            {
                MessageBox.Show("Please go to :  Options -> Preferences -> Registration  section to register this product.\nYour registration information will be kept confidential for security purpose.",
                                "Xcp Registration Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (sender.Equals(sendFeedbackToolStripMenuItem))
            {
                MessageBox.Show("Any type of feedback are kindly accepted by the undergiven mail. \nPlease feel free to give any type of comments regarding this product." +
                                " \n\n\n\nMail ID:    feedback@catalogvendor.example", "Xcp Feedback Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // Help > About
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutUs about = new aboutUs();
            about.ShowDialog();
        }

        // Status bar update operations
        private void Progresstimer_Tick(object sender, EventArgs e)
        {
            // This timer runs on the UI thread and reads fields written by the worker thread,
            // updating the status bar from them.
            toolStripStatusLabeXCP.Text = wrapText(progressString, toolStripStatusLabeXCP.Width);
            // Watch for elapsed time
            StopWatchlabel.Text = stWatch.Elapsed.ToString();
            // The tray icon is turned red only once per task; the flag is cleared right away.
            if (showTrayIcon)
            {
                notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallRed;
                notifyIconXCP.Visible = true;
                showTrayIcon = false;
                mergeTerminateButton.Visible = true;
            }
            if (updateType == "Volume")
            {
                toolStripProgressBarXCP.Style = ProgressBarStyle.Blocks;
            }
            else if(updateType == "Folder")
            {
                toolStripProgressBarXCP.Style = ProgressBarStyle.Marquee;
            }
            // The percentage is skipped when the total is zero. For example, 250 of 1000 gives 25.
            if (toolStripProgressBarXCP.Style != ProgressBarStyle.Marquee && progressTotalSize > 0)
            {
                
                double a = ((double)progressCurrentSize / (double)progressTotalSize) * 100.0;
                // The bar only moves forward and stays below 100 while work runs. 100 is set only
                // on a successful finish.
                if (toolStripProgressBarXCP.Value < (int)a && ((int)a) < 100)
                {
                    toolStripProgressBarXCP.Value = (int)a;
                }
            }
            statusStripXCP.Refresh();
            // The end of the worker thread, rather than any message from it, signals that the task
            // is finished.
            if (!mergeThread.IsAlive)
            {
                // successStart separates a completed run from one that never started or was
                // stopped. Only the former refreshes the tree and shows the green balloon.
                if (successStart)
                {
                    stWatch.Stop();
                    Progresstimer.Enabled = false;
                    toolStripStatusLabeXCP.Text = "Done";
                    progressString = "";
                    mergeTerminateButton.Visible = false;
                    progressCurrentSize = 0;
                    progressTotalSize = 0;
                    toolStripProgressBarXCP.Style = ProgressBarStyle.Blocks;
                    toolStripProgressBarXCP.Value = 100;
                    statusPictoolStripStatusLabel.Image = ExtremeCatalog.Properties.Resources.bussyNot;

                    statusStripXCP.Refresh();
                    // -1 means no node is marked as updating. Otherwise the first volume node gets
                    // back its saved icon and loses the busy tooltip.
                    if (updatingNodeKey != -1)
                    {
                        RootTreeNode.Nodes[0].SelectedImageIndex = updatingNodeImageIndex;
                        RootTreeNode.Nodes[0].ImageIndex = updatingNodeImageIndex;
                        RootTreeNode.Nodes[0].ToolTipText = "";
                        updatingNodeKey = -1;
                    }
                    updateType = "";

                    notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallGreen;
                    notifyIconXCP.Visible = true;
                    notifyIconXCP.ShowBalloonTip(5000, "Extreme Catalog Pro", "All tasks finished", ToolTipIcon.Info);
                    // The tree is rebuilt only after the worker has finished, so it shows the
                    // merged data.
                    RefreshCatalog();
                }
                else
                {
                    // else of successStart part
                    stWatch.Stop();
                    Progresstimer.Enabled = false;
                    toolStripStatusLabeXCP.Text = "Done";
                    mergeTerminateButton.Visible = false;
                    progressString = "";
                    progressCurrentSize = 0;
                    progressTotalSize = 0;
                    toolStripProgressBarXCP.Style = ProgressBarStyle.Blocks;
                    // An unsuccessful run leaves the bar empty instead of full.
                    toolStripProgressBarXCP.Value = 0;
                    updateType = "";
                    statusPictoolStripStatusLabel.Image = ExtremeCatalog.Properties.Resources.bussyNot;

                    statusStripXCP.Refresh();
                }
            }
        }

        // Status bar balloontip operation
        private void notifyIconXCP_BalloonTipClosed(object sender, EventArgs e)
        {
            // The icon stays visible while a task runs, so the progress balloon can be reopened.
            if(mergeThread==null || !mergeThread.IsAlive)
            notifyIconXCP.Visible = false;
        }
        private void notifyIconXCP_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving over the tray icon shows either a percentage or, for folder updates with no
            // known total, a waiting note.
            if (mergeThread.IsAlive)
            {
                if (toolStripProgressBarXCP.Style != ProgressBarStyle.Marquee)
                {
                    double a = ((double)progressCurrentSize / (double)progressTotalSize) * 100.0;
                    notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallRed;
                    notifyIconXCP.ShowBalloonTip(5000, "Extreme Catalog Pro", "Progress: " + ((int)a).ToString() + " %", ToolTipIcon.Info);
                }
                else
                {
                    notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallRed;
                    notifyIconXCP.ShowBalloonTip(5000, "Extreme Catalog Pro", "Progress: Wait Please", ToolTipIcon.Info);
                }
            }
            else
            {
                notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallGreen;
                notifyIconXCP.ShowBalloonTip(100, "Extreme Catalog Pro", "All tasks finished.", ToolTipIcon.Info);
            }

        }
        // Terminate the running operation by aborting the thread
        private void mergeTerminateButton_Click(object sender, EventArgs e)
        {
            if (mergeThread.IsAlive)
            {
                if (DialogResult.Yes == MessageBox.Show("Are you sure to terminate the running task.\nThis will discard any changes made by that task." +
                                                        "\n\nPress Yes to terminate.", "Xcp Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                {
                    // The Abort call is made only after the user confirms, with No as the default
                    // button. Changes made by the task are discarded.
                    mergeThread.Abort();
                }
            }
        }

        // To know the status of the zip and unzip process
        private void timerWait_Tick(object sender, EventArgs e)
        {
            // The dialog's fields are copied from this form on every tick, and the dialog is
            // closed once the zip thread ends.
            if (zipUnzipStart.IsAlive)
            {
                zipUnzipWaitDialog.currentDatabaseSize = currentDatabaseSize;
                zipUnzipWaitDialog.totalDatabaseSize = totalDatabaseSize;
                zipUnzipWaitDialog.isZipUnzipRunning = true;
            }
            else
            {
                // finished
                zipUnzipWaitDialog.isZipUnzipRunning = false;
                timerWait.Enabled = false;
                zipUnzipWaitDialog.Close();
            }
        }

        #endregion Other common functions (Main activities, Communication part etc)

        #region Normal functions(Key down,closing events)

        // Shown event and closing function
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The daily tip is shown before the empty catalogue is created.
            if (newCatalogSettings.tipOftheDay)
            {
                // Daily tip
                tip tipDialog = new tip(settingsPath);
                tipDialog.ShowDialog();
            }
            // Start with a new empty catalogue, as if the New button had been pressed.
            NewtoolStripButton_Click(null, null);
        }

        // Closing event
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running task is handled before the save prompt, so a task that the user stops
            // cannot leave changes unsaved without a prompt.
            if (mergeThread != null)
            {
                if (mergeThread.IsAlive)
                {
                    if (DialogResult.No == MessageBox.Show("One task is running. If you still exit then the changes made by the running task will not be saved. Do you want to exit.",
                                                           "Xcp Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        mergeThread.Abort();
                    }
                }
            }
            if (!SAVED)
            {
                DialogSave = new saveDialog();
                DialogSave.ShowDialog();
                if (DialogSave.result == DialogResult.Yes)
                {
                    // Saving cancels this close, so the window stays open and the user has to
                    // close it again after saving.
                    e.Cancel = true;
                    saveCatalog();
                    return;
                }
                else if (DialogSave.result == DialogResult.Cancel)
                {
                    // Cancel keeps the window open. No falls through and closes without saving.
                    e.Cancel = true;
                    return;
                }
            }
            // Now Delete the temperory database xml name, which was used for the same purpose
            if (File.Exists(newCatalogSettings.databasePathDefault))
                File.Delete(newCatalogSettings.databasePathDefault);
            // The tray icon is hidden so it does not stay in the tray after the process exits.
            notifyIconXCP.Visible = false;
        }

        // Override onpaint to change the gradient
        protected override void OnPaint(PaintEventArgs e)
        {
            // The gradient rectangle uses the form's screen position, not client coordinates, so
            // it moves when the window moves.
            LinearGradientBrush linGrBrush = new LinearGradientBrush(
              new Rectangle(this.Left, this.Top, this.Width, this.Height),
              Color.Firebrick,
              Color.SpringGreen,
              LinearGradientMode.Horizontal);

            // Use e' s Graphics property to paint a rectangle
            // using the LinearGradientBrush.

            e.Graphics.FillRectangle(linGrBrush,
                new Rectangle(this.Left, this.Top, this.Width, this.Height));
            base.OnPaint(e);
        }


        #endregion Normal functions(Key down,closing events)

        #region Custom function to generate the Thumbnails

        // Size change
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Keep the label and the button pinned to the right edge, with 5 and 10 pixels of
            // margin.
            RootVolumelabel.Location = new System.Drawing.Point(Size.Width - (RootVolumelabel.Size.Width + 5), RootVolumelabel.Location.Y);
            CDEjectCloseButton.Location = new System.Drawing.Point(Size.Width - (CDEjectCloseButton.Size.Width + 10), CDEjectCloseButton.Location.Y);
        }
        // Unregisterlabel
        private void Unregisterlabel_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.catalogvendor.example/extreme-catalog-pro/");
        }

        // Captured thumbnail control
        // Change the size of the picture
        private void ThumbtrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Step 0 gives a 25 pixel square. Every other step is 50 pixels per step, so step 3
            // gives 150 by 150.
            if (ThumbtrackBar.Value == 0)
            {
                ThumbnailpictureBox.Width = 25;
                ThumbnailpictureBox.Height = 25;
            }
            else
            {
                ThumbnailpictureBox.Width = ThumbtrackBar.Value * 50;
                ThumbnailpictureBox.Height = ThumbtrackBar.Value * 50;
            }
        }
        #endregion Custom function to generate the Thumbnails
    }
}
