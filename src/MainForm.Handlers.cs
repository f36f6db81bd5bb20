/*
 * Runs the main window of a disk catalog kept as an XML document. The tree shows the catalog
 * element, its top-level volume elements and their FOLDER elements, and the list shows the
 * children of the element selected there. CurrentPath holds the tree's FullPath, and dropping its
 * first backslash segment gives a NAME path that findRecurrentNode resolves to an element. Delete,
 * rename, properties and update work on that element, set SAVED false and mostly call
 * RefreshCatalog. Rescans run on mergeThread, watched by Progresstimer; saving and opening run
 * GZip on zipUnzipStart, watched by timerWait; copies run on a BackgroundWorker, watched by
 * Copytimer.
 */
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
        /// <summary>
        /// Tree keys: F2 starts an in-place rename, Delete removes the selected element together
        /// with its tree node, and F5 sorts the tree nodes by their text.
        /// </summary>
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
                    // Delete needs a backslash in CurrentPath, so the catalog root itself is never
                    // removed here. For example "XCP Catalog\Disk1\Docs" becomes the NAME path
                    // "Disk1\Docs" for deleteRecurrentNode.
                    String childNodePath = CurrentPath;
                    deleteRecurrentNode(RootXMLNodes, childNodePath.Substring(childNodePath.IndexOf("\\") + 1));
                    SAVED = false;

                    // The XML element is removed first and then the tree node. CurrentTreeNode is
                    // set by the selection timer together with CurrentPath, so it is the node
                    // whose path was just used.
                    CurrentTreeNode.Remove();
                }

            }
            else if (e.KeyCode == Keys.F5)
            {
                // TreeView.Sort orders the nodes at every level by their text. The XML order is
                // left as it is, so the next RefreshCatalog shows document order again.
                treeViewXCP.Sort();
            }
        }

        // Context Menu Item for treeview delete
        private void treeViewRemovetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same removal as the Delete key in treeViewXCP_KeyDown, reached from the tree's
            // context menu.
            if (CurrentPath != null && CurrentPath.Contains("\\"))
            {
                String childNodePath = CurrentPath;
                deleteRecurrentNode(RootXMLNodes, childNodePath.Substring(childNodePath.IndexOf("\\") + 1));
                SAVED = false;

                CurrentTreeNode.Remove();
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
            // Properties need a volume or something below it. The dialog gets the volume element
            // and CurrentNode, which is the element of the selected tree node.
            if (treeViewXCP.Nodes.Count > 0 && CurrentPath.Contains(@"\"))
            {
                String drivePath = CurrentPath;
                XmlNode DriveNode = null;
                // Code to find that node
                drivePath = drivePath.Substring(drivePath.IndexOf("\\") + 1);
                // The above string contains no path seperator that means it is a catalog name, thus its must point to root name.
                if (drivePath.Contains("\\"))
                    drivePath = drivePath.Substring(0, drivePath.IndexOf("\\"));
                // Only the top-level children of the catalog are searched, and the first whose
                // NAME equals the volume name wins. For "XCP Catalog\Disk1\Docs" that name is
                // "Disk1". Where none matches, DriveNode stays null and the dialog receives null.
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
                // IsEdited and driveNode are read after the dialog closes but before Dispose, so
                // the volume's new NAME can still be taken from it.
                if (propertDialog.IsEdited)
                {
                    // Only the volume segment of the path, the one after the catalogue name, is renamed.
                    CurrentPath = CurrentPath.Remove(CurrentPath.IndexOf("\\") + 1, drivePath.Length).Insert(CurrentPath.IndexOf("\\") + 1, propertDialog.driveNode.Attributes["NAME"].Value);
                    // Example of the path step above: with "Cat\Disk1\Docs" and the volume renamed
                    // to "Disk2", Remove(4, 5) drops "Disk1" and Insert(4, ...) gives
                    // "Cat\Disk2\Docs". RefreshCatalog can then select the same folder again.
                    SAVED = false;
                    // Instead of manually change all the properties of the node, Refereshing all the catalogs again be the better idea
                    RefreshCatalog();
                }
                // The dialog is disposed whether or not anything was edited, and only after every
                // value needed from it has been read.
                propertDialog.Dispose();
            }
        }
        // Apply the edited node label
        private void treeViewXCP_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null Label means the edit ended without a change, so nothing is done and the node
            // keeps its text.
            if (e.Label != null)
            {
                string printName = e.Label.Trim();
                // Blank or whitespace-only labels are refused through CancelEdit below. The check
                // uses the trimmed text, but the name stored afterwards is e.Label as typed.
                if (printName != null && printName != "")
                {
                    // Checking for filename, Validations are only for file names
                    // UTF-8, so a letter outside ASCII is not read as '?': each character is encoded
                    // on its own, and only its first byte is compared against the list below.
                    UTF8Encoding utf8 = new UTF8Encoding();
                    char[] chars = e.Label.ToCharArray();
                    byte[] invalidAscii = new Byte[] { 92, 47, 58, 42, 63, 34, 60, 62, 124 };
                    // Characters are checked in turn. The first hit cancels the edit, shows the
                    // warning and returns before any XML is changed.
                    for (int i = 0; i < chars.Length; i++)
                    {
                        byte[] bytes = utf8.GetBytes(chars[i].ToString());

                        for (int j = 0; j < invalidAscii.Length; j++)
                        {
                            if (bytes[0] == invalidAscii[j])
                            {
                                e.CancelEdit = true;
                                MessageBox.Show("A file name cannot contain any of the following characters:\n" +
                                                "                 \\ / : * ? \" < > |", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                    // A path with no backslash is the catalog root, whose NAME is the catalog's
                    // own title. Every other node is found by its NAME path below the catalog.
                    String childNodePath = CurrentPath;
                    if (!childNodePath.Contains(@"\"))
                    {
                        RootXMLNodes.Attributes["NAME"].Value = e.Label;
                    }
                    else
                    {
                        // editRecurrentNode returns false when the path names no element. The edit
                        // is then cancelled, so the tree text and the XML keep the same name.
                        if (!editRecurrentNode(RootXMLNodes, childNodePath.Substring(childNodePath.IndexOf("\\") + 1), e.Label))
                        {
                            e.CancelEdit = true;
                            return;
                        }
                    }
                    SAVED = false;
                    // CurrentPath still holds the old label and must follow the rename. Only its
                    // last part, the old label, is replaced.
                    CurrentPath = CurrentPath.Remove(CurrentPath.Length - e.Node.Text.Length) + e.Label;
                    // Example of the path step above: during AfterLabelEdit, e.Node.Text still
                    // holds the old label. So "Cat\Disk1\Docs" renamed to "Papers" drops four
                    // characters and becomes "Cat\Disk1\Papers". The edited node then becomes both
                    // the current and the selected node.
                    CurrentTreeNode = e.Node;
                    treeViewXCP.SelectedNode = e.Node;
                }
                else
                {
                    // A label that is all blanks is cancelled without a message.
                    e.CancelEdit = true;
                }
            }

        }

        /// <summary>
        /// Finds the element that a NAME path (catalog name already stripped) names below root, or
        /// null. For example, "Disk1\Docs" is the Docs element of the volume Disk1.
        /// </summary>
        private XmlNode findRecurrentNode(XmlNode root, string path)
        {
            // Each call handles one segment. "Disk1\Docs" looks for a child named "Disk1" and
            // recurses with "Docs", where name equals path and that child is returned. Among
            // siblings with the same NAME only the first is used, and every child visited is
            // expected to carry a NAME attribute.
            string name = path;
            if (path.Contains("\\"))
                name = path.Substring(0, path.IndexOf("\\"));
            foreach (XmlNode childNode in root.ChildNodes)
            {
                if (childNode.Attributes["NAME"].Value == name)
                {
                    if (name == path)
                        return childNode;
                    return findRecurrentNode(childNode, path.Substring(path.IndexOf("\\") + 1));
                }
            }
            // No child matched this segment, so the whole path fails and callers get null.
            return null;
        }

        // Removes the element the NAME path names, keeping it in DeletedNode
        private void deleteRecurrentNode(XmlNode root, string path)
        {
            // A path that names nothing removes nothing, and DeletedNode keeps whatever it held
            // before.
            XmlNode node = findRecurrentNode(root, path);
            if (node != null)
                DeletedNode = node.ParentNode.RemoveChild(node);
        }

        // Renames the element the NAME path names; false where there is none
        private bool editRecurrentNode(XmlNode root, string path, string name)
        {
            XmlNode node = findRecurrentNode(root, path);
            if (node == null)
                return false;
            // Only the NAME attribute changes. The element keeps its children and all its other
            // attributes.
            node.Attributes["NAME"].Value = name;
            return true;
        }

        // The NAME path of the list's selected item, below the catalog name
        private string listViewItemPath()
        {
            // Expects at least one selected item. From the root "Cat", item "Disk1" gives "Disk1".
            // From "Cat\Disk1\Docs", item "a.txt" gives "Disk1\Docs\a.txt".
            String itemPath = CurrentPath + "\\" + listViewXCP.SelectedItems[0].Name;
            return itemPath.Substring(itemPath.IndexOf("\\") + 1);
        }

        // F2, Delete and F5 in the list: rename, remove, and sort by the first column
        private void listViewXCP_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys go to the same handlers as the context menu and the column click. F5 therefore
            // sorts by column 0 and, like a click, switches to descending when that column is
            // already ascending.
            if (e.KeyCode == Keys.F2)
                renameToolStripMenuItem_Click(sender, e);
            else if (e.KeyCode == Keys.Delete)
                removeToolStripMenuItem_Click(sender, e);
            else if (e.KeyCode == Keys.F5)
                listViewXCP_ColumnClick(sender, new ColumnClickEventArgs(0));
        }

        // Context Menu Item for listview update: the tree's update for the selected item
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewXCP.SelectedItems.Count > 0)
            {
                // CurrentPath points at the selected item only for this call, because the tree's
                // update handler reads CurrentPath. startUpdate has already stored the string in
                // updateCatalogPath by the time the old value is put back.
                String treePath = CurrentPath;
                CurrentPath = CurrentPath + "\\" + listViewXCP.SelectedItems[0].Name;
                treeViewUpdatetoolStripMenuItem_Click(sender, e);
                CurrentPath = treePath;
            }
        }

        // Context Menu Item for listview remove
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewXCP.SelectedItems.Count > 0)
            {
                // The element is removed, and RefreshCatalog rebuilds the tree from the XML, so
                // any folder nodes that belonged to it disappear.
                deleteRecurrentNode(RootXMLNodes, listViewItemPath());
                SAVED = false;
                RefreshCatalog();
            }
        }

        // Context Menu Item for listview rename
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewXCP.SelectedItems.Count > 0)
            {
                // Starts the list's own label edit. listViewXCP_AfterLabelEdit then checks and
                // applies the new text.
                listViewXCP.SelectedItems[0].BeginEdit();
            }
        }

        // Context Menu Item for listview properties: the volume of the selected item and the item
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewXCP.SelectedItems.Count > 0)
            {
                // The volume is the first segment of the item's NAME path, e.g. "Disk1" for
                // "Disk1\Docs\a.txt". With the root selected the item is itself a volume, and both
                // dialog arguments name the same element.
                String itemPath = listViewItemPath();
                String drivePath = itemPath;
                if (drivePath.Contains("\\"))
                    drivePath = drivePath.Substring(0, drivePath.IndexOf("\\"));
                PropertiesDialog propertDialog = new PropertiesDialog(findRecurrentNode(RootXMLNodes, drivePath), findRecurrentNode(RootXMLNodes, itemPath));
                propertDialog.ShowDialog();
                // Only an edit reported by the dialog adjusts the path and rebuilds the catalog.
                // CurrentPath changes only where it already goes below the catalog, because the
                // root path has no volume segment to replace.
                if (propertDialog.IsEdited)
                {
                    // As for the tree, the volume's old name in CurrentPath (where it is below the catalogue) follows the new one.
                    if (CurrentPath.Contains("\\"))
                        CurrentPath = CurrentPath.Remove(CurrentPath.IndexOf("\\") + 1, drivePath.Length).Insert(CurrentPath.IndexOf("\\") + 1, propertDialog.driveNode.Attributes["NAME"].Value);
                    SAVED = false;
                    RefreshCatalog();
                }
                // Disposed after driveNode has been read above.
                propertDialog.Dispose();
            }
        }

        // Apply the edited list item label, with the name rules of treeViewXCP_AfterLabelEdit
        private void listViewXCP_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                // Same rules as the tree rename. The forbidden characters are found with
                // IndexOfAny on the characters themselves, not by comparing UTF-8 first bytes.
                if (e.Label.Trim() == "")
                {
                    e.CancelEdit = true;
                    return;
                }
                if (e.Label.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
                {
                    e.CancelEdit = true;
                    MessageBox.Show("A file name cannot contain any of the following characters:\n" +
                                    "                 \\ / : * ? \" < > |", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Items[e.Item].Name still holds the old NAME key set by listCurrentNode, so the
                // old path is found even though the label has changed.
                String itemPath = CurrentPath + "\\" + listViewXCP.Items[e.Item].Name;
                if (!editRecurrentNode(RootXMLNodes, itemPath.Substring(itemPath.IndexOf("\\") + 1), e.Label))
                {
                    e.CancelEdit = true;
                    return;
                }
                SAVED = false;
                // The catalog is rebuilt so that a renamed folder's tree node shows the new name
                // as well.
                RefreshCatalog();
            }
        }

        #endregion Keydown Implementation of the left pane

        #region Other common functions (Main activities, Communication part etc)
        // Context Menu Item for treeview update
        private void treeViewUpdatetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Finds the real place of the selected volume or folder and rescans it through
            // startUpdate. The catalog name is stripped, the top-level element whose NAME matches
            // the first segment is taken, and its TYPE decides the search. CD, fixed and removable
            // volumes are matched to drives by serial, while a folder catalog uses its
            // LocalDirectory attribute.
            String currentPath = CurrentPath;

            if (currentPath != null && currentPath.Contains("\\"))
            {
                // Example: "Cat\Disk1\Docs" becomes "Disk1\Docs" here. Inside the matching case
                // the volume segment is dropped again, which leaves "Docs" to join to the drive
                // root.
                currentPath = currentPath.Substring(currentPath.IndexOf("\\") + 1);
                if (RootXMLNodes.HasChildNodes)
                {
                    // Searching for the correct drive
                    for (int i = 0; i < RootXMLNodes.ChildNodes.Count; i++)
                    {
                        string currentDrive;
                        // isRootNode is true when the path names the volume itself, as with
                        // "Disk1". The drive root is then rescanned and only the serial is
                        // checked, not whether a folder exists.
                        bool isRootNode = false;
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
                                    currentPath = currentPath.Substring(currentPath.IndexOf("\\") + 1);
                                }
                                int count = 0;
                                String path = null;
                                bool flag = false;
                                // Only the first ready CD drive is examined, since every branch
                                // that gets that far ends in break or return. count is therefore 0
                                // or 1 here.
                                foreach (DriveInfo d in DriveInfo.GetDrives())
                                {
                                    if (d.DriveType == System.IO.DriveType.CDRom && d.IsReady)
                                    {
                                        if (isRootNode)
                                        {
                                            // For the volume itself, a serial mismatch is put to
                                            // the user with No as the default. No ends the whole
                                            // update.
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
                                            // Below the volume, the folder only has to exist on
                                            // the disc in the drive. The serial is not compared on
                                            // this branch.
                                            path = Path.Combine(d.Name, currentPath);
                                            if (System.IO.Directory.Exists(path))
                                            {
                                                count++;
                                            }
                                        }
                                        flag = true;
                                        break;
                                    }
                                }
                                // flag stays false when no CD drive is ready. That case gets its
                                // own message, apart from a ready drive that lacks the folder.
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
                                        // path is the drive root or the folder on it. CurrentPath,
                                        // still the catalog path, names the element whose contents
                                        // will be replaced.
                                        currentPath = path;
                                        try
                                        {
                                            // startUpdate throws DirectoryNotFoundException when
                                            // the path is gone. The catch turns that, or any other
                                            // exception from it, into the warning.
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
                                // Fixed drives are matched by serial, both for the volume and for
                                // folders below it, and a folder must also exist. The first match
                                // ends the loop, so count never goes above 1 here.
                                int count = 0;
                                String path = null;
                                bool notReady = false;
                                foreach (DriveInfo d in DriveInfo.GetDrives())
                                {
                                    // Every fixed drive is visited until one matches. A drive that
                                    // is not ready is passed over, as a later drive may match.
                                    if (d.DriveType == System.IO.DriveType.Fixed)
                                    {
                                        if (d.IsReady)
                                        {
                                            if (isRootNode)
                                            {
                                                // For the volume itself a matching serial is enough.
                                                // Its root is the path to rescan.
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    count++;
                                                    path = d.Name;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // For a folder the serial must match and the folder
                                                // must exist on that drive. Otherwise the loop goes
                                                // on to the next fixed drive.
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    path = Path.Combine(d.Name, currentPath);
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
                                            notReady = true;
                                        }
                                    }
                                }

                                // A drive that is not ready is reported only when nothing matched,
                                // since the volume may be on that drive.
                                if (count == 0 && notReady)
                                {
                                    MessageBox.Show("The Hard Drive is not ready now. Please try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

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
                                // Drives whose serial does not match are offered only when no drive
                                // matches, and a drive that is not ready is passed over.
                                int unmatched = 0;
                                String unmatchedPath = null;
                                bool notReady = false;
                                // Example: two ready removable drives, neither carrying the
                                // volume's serial, give unmatched 2 with unmatchedPath set to the
                                // later one. Unmatched drives are counted only for the volume
                                // itself, because a folder below it needs a matching serial.
                                foreach (DriveInfo d in DriveInfo.GetDrives())
                                {
                                    if (d.DriveType == System.IO.DriveType.Removable)
                                    {
                                        if (d.IsReady)
                                        {
                                            if (isRootNode)
                                            {
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    count++;
                                                    path = d.Name;
                                                    break;
                                                }
                                                else
                                                {
                                                    unmatched++;
                                                    unmatchedPath = d.Name;
                                                }

                                            }
                                            else
                                            {
                                                if (RootXMLNodes.ChildNodes[i].Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                                                {
                                                    path = Path.Combine(d.Name, currentPath);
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
                                            notReady = true;
                                        }
                                    }
                                }

                                if (count == 0 && unmatched > 0)
                                {
                                    // An accepted mismatch counts every unmatched drive, so two of
                                    // them reach the more-than-one message.
                                    if (DialogResult.Yes == MessageBox.Show("The serial number of the current volume doesnot match with previous serial number. You may have inserted the wrong Volume. " +
                                                                          "\nDo you wish to continue with the unmatched Volume.", "Xcp Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                                    {
                                        // Accepting the mismatch takes the last unmatched drive,
                                        // and the number of unmatched drives becomes the count
                                        // checked below.
                                        count = unmatched;
                                        path = unmatchedPath;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else if (count == 0 && notReady)
                                {
                                    MessageBox.Show("The Removable Drive is not ready now. Please try again.", "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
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
                                    // Where the element has no LocalDirectory attribute, the
                                    // indexer gives null and reading Value throws. The outer catch
                                    // reports that as an old catalog; the inner catch reports only
                                    // failures from startUpdate.
                                    if (RootXMLNodes.ChildNodes[i].Attributes["LocalDirectory"].Value != null)
                                    {
                                        try
                                        {
                                            // LocalDirectory is joined to the NAME path as plain
                                            // text, with no separator added. Here currentPath
                                            // still begins with the volume's NAME.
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
                                // Any other TYPE value has no way back to a real location, so only
                                // the warning is shown.
                                MessageBox.Show("The associated path is not valid. \n(This may occurs if the catalog is made by adding folders.)",
                                                "Xcp Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans diskPath again into the element at catalogPath on mergeThread, which
        /// Progresstimer_Tick follows and ends. Throws where diskPath is not there; the callers
        /// report it.
        /// </summary>
        private void startUpdate(string diskPath, string catalogPath)
        {
            // This check comes first, so a missing directory leaves every field, icon and timer as
            // it was. The callers catch the exception and report it.
            if (!Directory.Exists(diskPath))
                throw new DirectoryNotFoundException(diskPath);
            // Only one rescan may run at a time. A second request is refused with a message and
            // nothing changes.
            if (mergeThread != null && mergeThread.IsAlive)
            {
                MessageBox.Show("Already one task to merge in the Catalog is running. No more writing operation is possible simultaneously. \n\nTry after completing the " +
                    "running task.", "Xcp Warning Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // mergeUpdate reads these two fields on the new thread, so they must be set before the
            // thread starts.
            updateDirectoryName = diskPath;
            updateCatalogPath = catalogPath;
            // The volume name picks which tree node is marked busy: "Cat\Disk1\Docs" gives
            // "Disk1".
            String itemPath = catalogPath.Substring(catalogPath.IndexOf("\\") + 1);
            String volumeName = itemPath;
            if (volumeName.Contains("\\"))
                volumeName = volumeName.Substring(0, volumeName.IndexOf("\\"));
            // A whole volume has a known total (its used space, as addVolume counts it); a folder has none.
            if (findRecurrentNode(RootXMLNodes, itemPath).Name == "Volume")
            {
                updateType = "Volume";
                DriveInfo di = new DriveInfo(diskPath);
                // Example: a drive of 500 GB with 200 GB free gives a total of 300 GB, against
                // which Progresstimer_Tick works out the percentage.
                progressTotalSize = di.TotalSize - di.AvailableFreeSpace;
            }
            else
            {
                updateType = "Folder";
            }

            // The volume's tree node shows the busy icon until Progresstimer_Tick gives its own back.
            if (ExtArray.IndexOf("busy") < 0)
            {
                // The busy image goes into both image lists, and its key into ExtArray, in the
                // same step. The index from ExtArray.IndexOf therefore fits both lists. It is
                // added only once.
                smallimageList.Images.Add(Properties.Resources.busy);
                largeimageList.Images.Add(Properties.Resources.busy);
                ExtArray.Add("busy");
            }
            // The matching node's index and old image are kept in updatingNodeKey and
            // updatingNodeImageIndex so Progresstimer_Tick can restore them. When no node matches,
            // updatingNodeKey keeps the value it already had.
            for (int i = 0; i < RootTreeNode.Nodes.Count; i++)
            {
                if (RootTreeNode.Nodes[i].Text == volumeName)
                {
                    updatingNodeKey = i;
                    updatingNodeImageIndex = RootTreeNode.Nodes[i].ImageIndex;
                    RootTreeNode.Nodes[i].ImageIndex = ExtArray.IndexOf("busy");
                    RootTreeNode.Nodes[i].SelectedImageIndex = ExtArray.IndexOf("busy");
                    RootTreeNode.Nodes[i].ToolTipText = "Updating ...";
                    break;
                }
            }

            // The thread is started before Progresstimer is enabled, so the timer finds
            // mergeThread already running on its first tick.
            mergeThread = new System.Threading.Thread(mergeUpdate);
            mergeThread.Start();
            toolStripProgressBarXCP.Value = 0;
            Progresstimer.Enabled = true;
            statusPictoolStripStatusLabel.Image = Properties.Resources.busy;
        }

        // Runs on mergeThread: the new scan of updateDirectoryName replaces the children and SIZE
        // of the element at updateCatalogPath.
        private void mergeUpdate()
        {
            // successStart is set true at the start, so a run that ends normally counts as a
            // success. mergeTerminateButton_Click sets it false after an abort. showTrayIcon asks
            // the next timer tick to show the tray icon and the terminate button.
            successStart = true;
            progressString = "Starting Updating Items ....";
            stWatch.Reset();
            stWatch.Start();
            showTrayIcon = true;
            // The target element is found again by its NAME path, taken from updateCatalogPath,
            // just as the UI handlers find it.
            XmlNode node = findRecurrentNode(RootXMLNodes, updateCatalogPath.Substring(updateCatalogPath.IndexOf("\\") + 1));
            // The new scan is built in a separate element of the same name created from fileDoc.
            // The old children stay in place until the scan has finished.
            XmlElement scan = fileDoc.CreateElement(node.Name);
            // recurrentMergeDirectory fills scan. Its return value is written, through formatSize,
            // as the element's SIZE.
            long size = recurrentMergeDirectory(updateDirectoryName, scan);
            // The old children are removed first. In the second loop AppendChild moves each node
            // out of scan, so scan.FirstChild changes every time and the loop ends once scan is
            // empty.
            while (node.HasChildNodes)
                node.RemoveChild(node.FirstChild);
            while (scan.HasChildNodes)
                node.AppendChild(scan.FirstChild);
            ((XmlElement)node).SetAttribute("SIZE", formatSize(size));
            // The catalog is marked unsaved. The tree is rebuilt later, on the UI thread, by
            // Progresstimer_Tick.
            SAVED = false;
        }

        // Selecting a node in left treeview
        private void treeViewXCP_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node under any mouse button, the right one included, is selected, so the node a
            // context menu opens on becomes the selected node.
            treeViewXCP.SelectedNode = e.Node;
        }

        // Rebuilds the tree from RootXMLNodes: the catalog, its top-level items and their folders
        public void RefreshCatalog()
        {
            // BeginUpdate and EndUpdate hold back redrawing while every node is recreated.
            treeViewXCP.BeginUpdate();
            treeViewXCP.Nodes.Clear();
            // The root node takes the catalog's NAME and the logo icon. Each top-level element
            // becomes a child whose key is its NAME, which the Nodes[name] lookups below rely on.
            RootTreeNode = new TreeNode(RootXMLNodes.Attributes["NAME"].Value, ReturnIconByExtension("logo"), ReturnIconByExtension("logo"));
            treeViewXCP.Nodes.Add(RootTreeNode);
            foreach (XmlNode itemNode in RootXMLNodes.ChildNodes)
            {
                int icon = returnIconByType(itemNode);
                // Top-level elements are added whatever their element name. Below them, only
                // FOLDER elements become nodes.
                addFolderTreeNodes(itemNode, RootTreeNode.Nodes.Add(itemNode.Attributes["NAME"].Value, itemNode.Attributes["NAME"].Value, icon, icon));
            }
            RootTreeNode.Expand();
            treeViewXCP.EndUpdate();

            // The node at CurrentPath is selected again, or its nearest ancestor still there.
            TreeNode selectNode = RootTreeNode;
            // Example: if CurrentPath is "Cat\Disk1\Docs\Old" and Old has been deleted, the walk
            // stops after Docs and Docs is selected. With CurrentPath null, the root is selected.
            if (CurrentPath != null && CurrentPath.Contains("\\"))
            {
                foreach (string name in CurrentPath.Substring(CurrentPath.IndexOf("\\") + 1).Split('\\'))
                {
                    // the nodes are keyed by their NAME
                    if (selectNode.Nodes[name] == null)
                        break;
                    selectNode = selectNode.Nodes[name];
                }
            }
            // Setting SelectedNode raises AfterSelect, which starts the timer that sets
            // CurrentPath, CurrentNode and the list.
            treeViewXCP.SelectedNode = selectNode;
        }

        // the FOLDER elements beneath a catalog element, as tree nodes
        private void addFolderTreeNodes(XmlNode parentNode, TreeNode parentTreeNode)
        {
            // Recursion goes only through FOLDER children, so files never appear in the tree, and
            // each folder node gets the folder icon.
            foreach (XmlNode childNode in parentNode.ChildNodes)
            {
                if (childNode.Name == "FOLDER")
                {
                    int icon = ReturnIconByExtension("File Folder");
                    addFolderTreeNodes(childNode, parentTreeNode.Nodes.Add(childNode.Attributes["NAME"].Value, childNode.Attributes["NAME"].Value, icon, icon));
                }
            }
        }

        // Selecting a node: the timer handles the last of quick selection changes
        private void treeViewXCP_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Disabling and re-enabling the timer restarts its interval. A burst of quick
            // selection changes therefore reaches the Tick once, with the last event kept in
            // treeViewAfterSelect.
            treeViewAfterSelect = e;
            timerTreeviewAfterSelect.Enabled = false;
            timerTreeviewAfterSelect.Enabled = true;
        }

        private void timerTreeviewAfterSelect_Tick(object sender, EventArgs e)
        {
            // Stopped at once, so each burst of selections is handled a single time.
            timerTreeviewAfterSelect.Enabled = false;
            // a node removed meanwhile belongs to no tree and has no path
            if (treeViewAfterSelect.Node.TreeView == null)
                return;
            // CurrentPath is the node's FullPath with backslash separators, e.g. "Cat\Disk1\Docs".
            // The root alone has no backslash and maps to RootXMLNodes.
            CurrentTreeNode = treeViewAfterSelect.Node;
            CurrentPath = CurrentTreeNode.FullPath;
            // The element is found by the NAME path below the catalog name, as the tree writes it.
            CurrentNode = RootXMLNodes;
            if (CurrentPath.Contains("\\"))
                CurrentNode = findRecurrentNode(RootXMLNodes, CurrentPath.Substring(CurrentPath.IndexOf("\\") + 1));

            ListviewtabPage.Text = CurrentTreeNode.Text;
            ListviewtabPage.ImageIndex = CurrentTreeNode.ImageIndex;
            // the volume (top-level item) the node belongs to
            TreeNode volumeNode = CurrentTreeNode;
            // Levels count from the catalog root at 0, so a volume is at 1. For the root itself
            // the loop does not run, and the label shows the catalog.
            while (volumeNode.Level > 1)
                volumeNode = volumeNode.Parent;
            RootVolumelabel.Text = volumeNode.Text;
            RootVolumelabel.ImageIndex = volumeNode.ImageIndex;

            // The list is filled first, and showProperties then shows the selected element itself.
            listCurrentNode();
            showProperties(CurrentNode);
        }

        // Lists the folders and files of CurrentNode with the columns of the settings
        private void listCurrentNode()
        {
            listViewXCP.BeginUpdate();
            listViewXCP.Items.Clear();
            // Each child becomes one item, file or folder alike. CurrentNode must not be null
            // here.
            foreach (XmlNode childNode in CurrentNode.ChildNodes)
            {
                ListViewItem listItem = new ListViewItem();
                // Columns are named after XML attributes, and a missing attribute shows as a
                // single space. Column 0 is the item text and later columns are subitems, so the
                // values stay in column order.
                for (int i = 0; i < listViewXCP.Columns.Count; i++)
                {
                    XmlAttribute attribute = childNode.Attributes[listViewXCP.Columns[i].Name];
                    string value = (attribute == null) ? " " : attribute.Value;
                    if (i == 0)
                        listItem.Text = value;
                    else
                        listItem.SubItems.Add(value);
                }
                // Name holds the NAME attribute, the key used for path building, renaming and
                // search locating. Tag holds the element itself for showProperties.
                listItem.Name = childNode.Attributes["NAME"].Value;
                listItem.Tag = childNode;
                listItem.ImageIndex = returnIconByType(childNode);
                listViewXCP.Items.Add(listItem);
            }
            listViewXCP.EndUpdate();
        }

        // Shows an element's properties in the General, Thumbnail and Comments tabs
        private void showProperties(XmlNode node)
        {
            // Every attribute except THUMBNAIL and ICON is listed in document order, under its
            // column header. Where returnColHeader gives a single space, the raw attribute name is
            // shown.
            GenerallistView.Items.Clear();
            foreach (XmlAttribute attribute in node.Attributes)
            {
                if (attribute.Name != "THUMBNAIL" && attribute.Name != "ICON")
                {
                    string header = returnColHeader(attribute.Name);
                    if (header == " ")
                        header = attribute.Name;
                    GenerallistView.Items.Add(new ListViewItem(new string[] { header, attribute.Value }));
                }
            }

            // The picture is cleared first, so an element without a usable thumbnail does not keep
            // showing the previous one.
            ThumbnailpictureBox.Image = null;
            if (node.Attributes["THUMBNAIL"] != null)
            {
                try
                {
                    // THUMBNAIL holds Base64 image bytes. A value that cannot be decoded or read
                    // as an image lands in the catch below.
                    ThumbnailpictureBox.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(node.Attributes["THUMBNAIL"].Value)));
                }
                catch (Exception)
                {
                    // " " or other text that is no image leaves the thumbnail empty
                }
            }

            // A missing COMMENTS attribute shows as a single space.
            CommentsRichTextBox.Text = (node.Attributes["COMMENTS"] == null) ? " " : node.Attributes["COMMENTS"].Value;
        }

        // Selecting a list item shows its own properties, no selection those of the node
        private void listViewXCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With several items selected, the first selected one is shown.
            if (listViewXCP.SelectedItems.Count > 0)
                showProperties((XmlNode)listViewXCP.SelectedItems[0].Tag);
            else if (CurrentNode != null)
                showProperties(CurrentNode);
        }

        // A column click sorts by that column, ascending first and then descending
        private void listViewXCP_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Example: clicking Name while it shows the ascend icon and SORT is Ascend switches to
            // Descend. Clicking any other column starts again at Ascend.
            ColumnHeader column = listViewXCP.Columns[e.Column];
            if (SORT == "Ascend" && column.ImageIndex == ReturnIconByExtension("ascend"))
                SORT = "Descend";
            else
                SORT = "Ascend";
            // Every header is reset to the none icon, and then only the sorted column gets its
            // arrow.
            foreach (ColumnHeader header in listViewXCP.Columns)
                header.ImageIndex = ReturnIconByExtension("none");
            column.ImageIndex = ReturnIconByExtension(SORT == "Ascend" ? "ascend" : "descend");

            // The items are copied out, sorted with the delegate and added back, in place of a
            // sorter kept on the list.
            ListViewItem[] listItems = new ListViewItem[listViewXCP.Items.Count];
            listViewXCP.Items.CopyTo(listItems, 0);
            Array.Sort(listItems, delegate(ListViewItem x, ListViewItem y)
            {
                int result;
                // sizes are compared by the bytes they stand for, everything else as text
                if (column.Name == "SIZE")
                    result = returnOrignalSize(x.SubItems[e.Column].Text).CompareTo(returnOrignalSize(y.SubItems[e.Column].Text));
                else
                    result = String.Compare(x.SubItems[e.Column].Text, y.SubItems[e.Column].Text, true);
                // Descending order just negates the comparison, so equal values still compare
                // equal.
                return (SORT == "Ascend") ? result : -result;
            });
            listViewXCP.BeginUpdate();
            listViewXCP.Items.Clear();
            listViewXCP.Items.AddRange(listItems);
            listViewXCP.EndUpdate();
        }

        // View split button: the five views of the list
        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // sender tells which menu item was chosen. Any other sender leaves the view as it is.
            if (sender.Equals(largeIconsToolStripMenuItem))
                listViewXCP.View = View.LargeIcon;
            else if (sender.Equals(smallIconsToolStripMenuItem))
                listViewXCP.View = View.SmallIcon;
            else if (sender.Equals(listToolStripMenuItem))
                listViewXCP.View = View.List;
            else if (sender.Equals(tilesToolStripMenuItem))
                listViewXCP.View = View.Tile;
            else if (sender.Equals(detailsToolStripMenuItem))
                listViewXCP.View = View.Details;
        }

        // Refresh button
        private void RefreshtoolStripButton_Click(object sender, EventArgs e)
        {
            RefreshCatalog();
        }
        
        // Help > Help topics
        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without the help file, a popup opens at the form's centre, computed from Left, Top,
            // Width and Height in screen coordinates.
            if (File.Exists(helpFile))
                Help.ShowHelp(this, helpFile);
            else
                Help.ShowPopup(this, "The help file is not currently available. \n Please try in the next version of XCP.",
                               new Point(this.Left + (this.Width / 2), this.Top + (this.Height / 2)));
        }

        // Help > Tip of the day
        private void tipOfTheDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is created with settingsPath, and its tipOftheDay value is copied back
            // into the settings after it closes.
            tip tipDialog = new tip(settingsPath);
            tipDialog.ShowDialog();
            newCatalogSettings.tipOftheDay = tipDialog.tipOftheDay;
        }

        // Help > Register/Send feedback
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both menu items share this handler, and sender picks the message shown.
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
            // Shown modally and disposed once it closes.
            aboutUs about = new aboutUs();
            about.ShowDialog();
            about.Dispose();
        }

        // Status bar update operations
        private void Progresstimer_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread and reads progressString, progressCurrentSize and stWatch
            // while the update thread writes them. It is also where an update's end is noticed and
            // cleaned up.
            toolStripStatusLabeXCP.Text = wrapText(progressString, toolStripStatusLabeXCP.Width);
            // Watch for elapsed time
            StopWatchlabel.Text = stWatch.Elapsed.ToString();
            // showTrayIcon works once: the first tick after mergeUpdate sets it shows the red tray
            // icon and the terminate button, then clears it.
            if (showTrayIcon)
            {
                notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallRed;
                notifyIconXCP.Visible = true;
                showTrayIcon = false;
                mergeTerminateButton.Visible = true;
            }
            // Volume updates have a known total and use the block bar. Folder updates have none
            // and use the moving marquee.
            if (updateType == "Volume")
            {
                toolStripProgressBarXCP.Style = ProgressBarStyle.Blocks;
            }
            else if(updateType == "Folder")
            {
                toolStripProgressBarXCP.Style = ProgressBarStyle.Marquee;
            }
            if (toolStripProgressBarXCP.Style != ProgressBarStyle.Marquee && progressTotalSize > 0)
            {
                
                // Example: 75 GB scanned of a 300 GB total gives 25 %. The bar only moves forward
                // and stays below 100 while the task runs; 100 is set only at the end.
                double percent = (double)progressCurrentSize / progressTotalSize * 100.0;
                if (toolStripProgressBarXCP.Value < (int)percent && ((int)percent) < 100)
                {
                    toolStripProgressBarXCP.Value = (int)percent;
                }
            }
            statusStripXCP.Refresh();
            // Once the thread has ended, successStart tells a finished run apart from one aborted
            // by mergeTerminateButton_Click.
            if (!mergeThread.IsAlive)
            {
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
                    // A finished run fills the bar, and RefreshCatalog below rebuilds the tree so
                    // the new scan shows.
                    toolStripProgressBarXCP.Value = 100;
                    statusPictoolStripStatusLabel.Image = ExtremeCatalog.Properties.Resources.bussyNot;

                    statusStripXCP.Refresh();
                    // -1 means no node is marked as updating. Otherwise the updated volume's node
                    // gets back its saved icon and loses the busy tooltip.
                    if (updatingNodeKey != -1)
                    {
                        RootTreeNode.Nodes[updatingNodeKey].SelectedImageIndex = updatingNodeImageIndex;
                        RootTreeNode.Nodes[updatingNodeKey].ImageIndex = updatingNodeImageIndex;
                        RootTreeNode.Nodes[updatingNodeKey].ToolTipText = "";
                        updatingNodeKey = -1;
                    }
                    // updateType is cleared, so later ticks no longer restyle the bar.
                    updateType = "";

                    notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallGreen;
                    // Hiding first closes a balloon still open from the last task, which Mono cannot replace.
                    notifyIconXCP.Visible = false;
                    notifyIconXCP.Visible = true;
                    // The green icon and the balloon report completion.
                    // notifyIconXCP_BalloonTipClosed hides the icon again once no task is running.
                    notifyIconXCP.ShowBalloonTip(5000, "Extreme Catalog Pro", "All tasks finished", ToolTipIcon.Info);
                    RefreshCatalog();
                }
                else
                {
                    // else of successStart part
                    stWatch.Stop();
                    // An aborted run resets the same status state, but leaves the bar at 0 and
                    // does not rebuild the tree.
                    Progresstimer.Enabled = false;
                    toolStripStatusLabeXCP.Text = "Done";
                    mergeTerminateButton.Visible = false;
                    progressString = "";
                    progressCurrentSize = 0;
                    progressTotalSize = 0;
                    toolStripProgressBarXCP.Style = ProgressBarStyle.Blocks;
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
            // After a balloon closes, the tray icon is hidden only when no update is running, so
            // it stays visible during a task.
            if(mergeThread==null || !mergeThread.IsAlive)
            notifyIconXCP.Visible = false;
        }
        private void notifyIconXCP_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving over the tray icon shows a balloon: a percentage for a volume scan, a wait
            // text for a folder scan, or a short completion note once the thread has ended.
            if (mergeThread.IsAlive)
            {
                if (toolStripProgressBarXCP.Style != ProgressBarStyle.Marquee)
                {
                    // no total yet (an update that has not set it) reads as 0 %
                    double percent = progressTotalSize > 0 ? (double)progressCurrentSize / progressTotalSize * 100.0 : 0;
                    notifyIconXCP.Icon = ExtremeCatalog.Properties.Resources.logoSmallRed;
                    notifyIconXCP.ShowBalloonTip(5000, "Extreme Catalog Pro", "Progress: " + ((int)percent).ToString() + " %", ToolTipIcon.Info);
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
                    // button. Changes made by the task are discarded, and Progresstimer ends it as a
                    // stopped run, not a completed one.
                    mergeThread.Abort();
                    successStart = false;
                }
            }
        }

        // To know the status of the zip and unzip process
        private void timerWait_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread. While the thread lives, the sizes are handed to the wait
            // dialog. Once it ends, the timer stops and the dialog closes, which lets ShowDialog
            // in startZipUnzip return.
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

        // Runs on zipUnzipStart: compresses (zipStatus "Zip") or decompresses zipUnZipSourceFile into zipUnZipDestinationFile
        private void zipUnzip()
        {
            // Any exception, such as a missing source file or an invalid GZip stream, sets
            // zipStatus to "Failed". The callers read it after Join.
            try
            {
                using (FileStream source = File.OpenRead(zipUnZipSourceFile))
                using (FileStream destination = File.Create(zipUnZipDestinationFile))
                {
                    // Progress is counted in bytes of the source file in both directions: the
                    // plain file when compressing, the compressed one when decompressing. For
                    // example, Position 10 MB of a 40 MB source is a quarter done.
                    totalDatabaseSize = source.Length;
                    currentDatabaseSize = 0;
                    Stream input = source, output = destination;
                    // Compression wraps the output in GZipStream and decompression wraps the
                    // input, so the copy loop below is the same either way.
                    if (zipStatus == "Zip")
                        output = new System.IO.Compression.GZipStream(destination, System.IO.Compression.CompressionMode.Compress);
                    else
                        input = new System.IO.Compression.GZipStream(source, System.IO.Compression.CompressionMode.Decompress);
                    // Data moves in blocks of up to 64 KB. Read returns 0 only at the end of the
                    // stream.
                    byte[] buffer = new byte[65536];
                    int count;
                    while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, count);
                        // Position of the underlying file, not of the GZip stream, so it always
                        // stays between 0 and totalDatabaseSize.
                        currentDatabaseSize = source.Position;
                    }
                    // Closing the wrapping streams here, before the using blocks end, lets
                    // GZipStream write out its remaining data into the destination file.
                    output.Close();
                    input.Close();
                }
            }
            catch (Exception)
            {
                zipStatus = "Failed";
            }
        }

        // Starts zipUnzipStart and shows zipUnzipWaitDialog until timerWait_Tick closes it
        private void startZipUnzip()
        {
            // The thread starts before the modal dialog opens. ShowDialog then blocks this method
            // until timerWait_Tick closes the dialog.
            zipUnzipStart = new System.Threading.Thread(zipUnzip);
            zipUnzipStart.Start();
            zipUnzipWaitDialog = new waitPlease();
            timerWait.Enabled = true;
            zipUnzipWaitDialog.ShowDialog();
            // the file is complete only when the thread has ended, also where the dialog was closed earlier
            zipUnzipStart.Join();
        }

        // Save writes the catalog to databasePathDefault and compresses it into the catalog's file
        private void saveCatalog()
        {
            // A catalog not saved before asks for its file
            if (saveCatalogDialog.FileName == "" && saveCatalogDialog.ShowDialog() != DialogResult.OK)
                return;
            // The XML is written to databasePathDefault first, because the compression thread
            // reads that file. The chosen catalog file then receives the GZip copy.
            fileDoc.Save(newCatalogSettings.databasePathDefault);
            zipUnZipSourceFile = newCatalogSettings.databasePathDefault;
            zipUnZipDestinationFile = saveCatalogDialog.FileName;
            zipStatus = "Zip";
            startZipUnzip();
            // zipStatus is "Failed" only when zipUnzip caught an exception, and SAVED then stays
            // as it was.
            if (zipStatus == "Failed")
            {
                MessageBox.Show("The catalog could not be saved to " + zipUnZipDestinationFile + ".", "Xcp Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SAVED = true;
        }

        // File > Save and Save As, and their buttons: Save As always asks for the file
        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            // Save As asks for the file here, so saveCatalog finds a file name and does not ask a
            // second time. Cancelling leaves without saving.
            if (sender.Equals(SaveAstoolStripButton) || sender.Equals(saveAsToolStripMenuItem))
            {
                if (saveCatalogDialog.ShowDialog() != DialogResult.OK)
                    return;
            }
            saveCatalog();
        }

        // File > Open and its button: the catalog file is decompressed into databasePathDefault and loaded
        private void OpentoolStripButton_Click(object sender, EventArgs e)
        {
            // askSaveCatalog also returns false after saving, so choosing Yes there saves and
            // stops, and Open has to be chosen again.
            if (!askSaveCatalog() || openCatalogDialog.ShowDialog() != DialogResult.OK)
                return;
            // The opened file is unpacked into databasePathDefault, the same file that holds the
            // current catalog's XML. That is why a failed open writes the current catalog back
            // below.
            zipUnZipSourceFile = openCatalogDialog.FileName;
            zipUnZipDestinationFile = newCatalogSettings.databasePathDefault;
            zipStatus = "Unzip";
            startZipUnzip();
            XmlDocument openedDoc = new XmlDocument();
            try
            {
                openedDoc.Load(newCatalogSettings.databasePathDefault);
                // A failed unpack and a root element other than XCPCatalog both reach the catch
                // through XmlException, so a single message covers every failure.
                if (zipStatus == "Failed" || openedDoc.DocumentElement.Name != "XCPCatalog")
                    throw new XmlException();
            }
            catch (Exception)
            {
                MessageBox.Show("The file " + openCatalogDialog.FileName + " is not a catalog.", "Xcp Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The open catalog stays, and its database file is written back
                if (fileDoc != null)
                    fileDoc.Save(newCatalogSettings.databasePathDefault);
                return;
            }
            // Only at this point does the opened document replace fileDoc. Its file name becomes
            // the Save target, and SAVED is true because nothing has changed yet.
            fileDoc = openedDoc;
            RootXMLNodes = fileDoc.DocumentElement;
            saveCatalogDialog.FileName = openCatalogDialog.FileName;
            enableCatalog();
            RefreshCatalog();
            SAVED = true;
        }

        // Search button, Search > Quick Search and Advanced Search
        private void SearchtoolStripButton_Click(object sender, EventArgs e)
        {
            // Each click makes a new, modeless Search window owned by this form; advanced mode is
            // chosen only from its menu item. timerLocate then polls it for a located result.
            newSearch = new Search(this, RootXMLNodes, sender.Equals(advancedSearchToolStripMenuItem));
            newSearch.Show(this);
            timerLocate.Enabled = true;
        }

        // A located search result: its folder is selected in the tree, then its item once the list shows that folder
        private void timerLocate_Tick(object sender, EventArgs e)
        {
            // locatePath is the tree path of the folder holding a result, and locateName is that
            // item's NAME. A null locatePath means nothing has been chosen yet.
            if (newSearch.locatePath == null)
            {
                // The search is still open, or closed without a result
                if (newSearch.IsDisposed)
                    timerLocate.Enabled = false;
                return;
            }
            if (treeViewXCP.SelectedNode == null || treeViewXCP.SelectedNode.FullPath != newSearch.locatePath)
            {
                TreeNodeCollection nodes = treeViewXCP.Nodes;
                TreeNode found = null;
                // Each segment is matched against node text one level at a time, starting with the
                // catalog name. Where siblings share a text the last one wins, and a segment with
                // no node stops locating.
                foreach (string name in newSearch.locatePath.Split('\\'))
                {
                    found = null;
                    foreach (TreeNode node in nodes)
                    {
                        if (node.Text == name)
                            found = node;
                    }
                    if (found == null)
                    {
                        timerLocate.Enabled = false;
                        return;
                    }
                    nodes = found.Nodes;
                }
                // Selecting the node starts the selection timer. The following ticks wait for it
                // before looking for the item.
                treeViewXCP.SelectedNode = found;
                return;
            }
            // timerTreeviewAfterSelect fills the list after the selection
            if (timerTreeviewAfterSelect.Enabled)
                return;
            // Items are matched by Name, the NAME key. Every other item is deselected, and the
            // match is scrolled into view.
            foreach (ListViewItem item in listViewXCP.Items)
            {
                item.Selected = item.Name == newSearch.locateName;
                if (item.Selected)
                    item.EnsureVisible();
            }
            // Locating ends once the item has been looked for, whether it was found or not.
            timerLocate.Enabled = false;
        }

        // The catalog path of the item a context menu acts on: the list's selected item, or the tree's selected node
        private string contextItemPath(object sender)
        {
            // The list's menu items act on the first selected item. Any other sender, such as the
            // tree's menu items, acts on CurrentPath.
            if (sender.Equals(copyToPhysicalVolumeToolStripMenuItem) || sender.Equals(showToolStripMenuItem))
            {
                if (listViewXCP.SelectedItems.Count == 0)
                    return null;
                return CurrentPath + "\\" + listViewXCP.SelectedItems[0].Name;
            }
            return CurrentPath;
        }

        // The real place of a catalog item: below the ready drive whose serial is the volume's SERIAL, or below the
        // LocalDirectory of an added folder or file (joined as the update handler joins it); null where it is not present
        private string realItemPath(string catalogPath)
        {
            // Example: "Cat\Disk1\Docs\a.txt" gives itemPath "Disk1\Docs\a.txt" and the volume
            // "Disk1".
            string itemPath = catalogPath.Substring(catalogPath.IndexOf("\\") + 1);
            string volumeName = itemPath.Contains("\\") ? itemPath.Substring(0, itemPath.IndexOf("\\")) : itemPath;
            string realPath = null;
            foreach (XmlNode volume in RootXMLNodes.ChildNodes)
            {
                if (volume.Attributes["NAME"].Value != volumeName)
                    continue;
                // A volume with LocalDirectory joins the whole item path, volume name included,
                // using native separators.
                if (volume.Attributes["LocalDirectory"] != null)
                    realPath = volume.Attributes["LocalDirectory"].Value + itemPath.Replace('\\', Path.DirectorySeparatorChar);
                else
                {
                    // Otherwise each ready drive carrying the volume's serial is tried, and the
                    // last one wins. The part after the volume name, "Docs\a.txt" in the example,
                    // is joined to that drive's root.
                    foreach (DriveInfo d in DriveInfo.GetDrives())
                    {
                        if (d.IsReady && volume.Attributes["SERIAL"].Value == getDriveSerial(d.Name))
                            realPath = Path.Combine(d.Name, itemPath.Substring(volumeName.Length).TrimStart('\\').Replace('\\', Path.DirectorySeparatorChar));
                    }
                }
            }
            // The warning is shown here, so callers only need to stop on null.
            if (realPath == null || (!File.Exists(realPath) && !Directory.Exists(realPath)))
            {
                MessageBox.Show("The location doesnot exists, or may be your explorer program changed.", "XCP Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return realPath;
        }

        // List "Copy to Physical Volume" and tree "Copy to Hard Drive": the item's real file or folder is copied into a chosen folder
        private void copyToPhysicalVolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is copied when no item is selected, or for the catalog root, whose path has
            // no backslash.
            string itemPath = contextItemPath(sender);
            if (itemPath == null || !itemPath.Contains("\\"))
                return;
            SOURCE = realItemPath(itemPath);
            if (SOURCE == null || folderBrowserDialogXCP.ShowDialog() != DialogResult.OK)
                return;
            // The copy keeps the item's own name: the last segment of the catalog path is added to
            // the chosen folder.
            DESTINATION = Path.Combine(folderBrowserDialogXCP.SelectedPath, itemPath.Substring(itemPath.LastIndexOf("\\") + 1));
            // copyingFile tells DoWork whether to copy a single file or a whole folder tree.
            copyingFile = File.Exists(SOURCE);
            // The progress counters are reset before the worker starts, since DoWork only adds to
            // them.
            copyProgress = "";
            copyProgressCurrent = 0;
            copyProgressTotal = 0;
            dialogCopy = new CopyDialog();
            // The worker starts before the modal copy dialog opens. Copytimer updates the dialog,
            // and RunWorkerCompleted closes it.
            backgroundWorkerCopyFolderXCP.RunWorkerAsync();
            Copytimer.Enabled = true;
            dialogCopy.ShowDialog();
        }

        // Copies SOURCE, a file or a folder with all beneath it, to DESTINATION, counting copyProgressCurrent of copyProgressTotal
        private void backgroundWorkerCopyFolderXCP_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A file copy is a list of one. For a folder, every file below it is listed and the
            // whole folder tree is created first, so each File.Create finds its parent folder.
            string[] files = new string[] { SOURCE };
            if (!copyingFile)
            {
                files = Directory.GetFiles(SOURCE, "*", SearchOption.AllDirectories);
                Directory.CreateDirectory(DESTINATION);
                foreach (string folder in Directory.GetDirectories(SOURCE, "*", SearchOption.AllDirectories))
                    Directory.CreateDirectory(Path.Combine(DESTINATION, folder.Substring(SOURCE.Length).TrimStart(Path.DirectorySeparatorChar)));
            }
            // The total is summed before any copying, so the percentage has a fixed base.
            foreach (string file in files)
                copyProgressTotal += new FileInfo(file).Length;
            foreach (string file in files)
            {
                copyProgress = file;
                // Example: SOURCE "D:\Docs" and file "D:\Docs\x\a.txt" give "x\a.txt" below
                // DESTINATION. A single file goes straight to DESTINATION.
                string destinationFile = copyingFile ? DESTINATION : Path.Combine(DESTINATION, file.Substring(SOURCE.Length).TrimStart(Path.DirectorySeparatorChar));
                using (FileStream input = File.OpenRead(file))
                using (FileStream output = File.Create(destinationFile))
                {
                    byte[] buffer = new byte[65536];
                    int count;
                    // e.Cancel serves as the loop flag and is taken from CancellationPending after
                    // each block, so a cancel takes effect within one 64 KB block.
                    while (!e.Cancel && (count = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, count);
                        copyProgressCurrent += count;
                        e.Cancel = backgroundWorkerCopyFolderXCP.CancellationPending;
                    }
                }
                // a cancelled copy leaves no part of the file it was copying
                if (e.Cancel)
                {
                    // Files that finished before the cancel stay at the destination.
                    File.Delete(destinationFile);
                    return;
                }
            }
        }

        private void backgroundWorkerCopyFolderXCP_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs however DoWork ends: the timer stops and the dialog closes. An exception thrown
            // in DoWork arrives in e.Error and is shown.
            Copytimer.Enabled = false;
            dialogCopy.Close();
            if (e.Error != null)
                MessageBox.Show("The copy could not be completed.\n" + e.Error.Message, "Xcp Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Shows copyProgress and the percentage in dialogCopy; its Cancel stops the copy
        private void Copytimer_Tick(object sender, EventArgs e)
        {
            // Example: 30,000 of 120,000 bytes shows 25, and with no total yet 0 is shown. The
            // dialog's Cancel asks the worker to stop at its next block.
            dialogCopy.SetProgress(copyProgress, copyProgressTotal > 0 ? (int)(copyProgressCurrent * 100 / copyProgressTotal) : 0);
            if (dialogCopy.Cancelled)
                backgroundWorkerCopyFolderXCP.CancelAsync();
        }

        // List "Show" and tree "Show in Explorer": the item's real folder is opened in the file manager
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string itemPath = contextItemPath(sender);
            if (itemPath == null || !itemPath.Contains("\\"))
                return;
            string realFolder = realItemPath(itemPath);
            if (realFolder == null)
                return;
            // For a file, the folder that contains it is opened.
            if (File.Exists(realFolder))
                realFolder = Path.GetDirectoryName(realFolder);
            // The path is wrapped in quotes so that a path with spaces stays a single argument.
            Process.Start("explorer.exe", "\"" + realFolder + "\"");
        }

        #endregion Other common functions (Main activities, Communication part etc)

        #region Normal functions(Key down,closing events)

        // Shown event and closing function
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The tip dialog runs before the first catalog is created, and the choice made in it
            // is kept in the settings.
            if (newCatalogSettings.tipOftheDay)
            {
                // Daily tip
                tip tipDialog = new tip(settingsPath);
                tipDialog.ShowDialog();
                newCatalogSettings.tipOftheDay = tipDialog.tipOftheDay;
            }
            // Start-up creates an empty catalog the same way File > New does.
            NewtoolStripButton_Click(null, null);
        }

        // Closing event
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running update has to be confirmed before closing, with No as the default. Yes
            // aborts the thread, and its changes are lost.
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
            // Saving cancels this close, so the window stays open and the user has to close it
            // again after saving. Cancel keeps the window open. No closes without saving.
            if (!askSaveCatalog())
            {
                e.Cancel = true;
                return;
            }
            // Now Delete the temperory database xml name, which was used for the same purpose
            if (File.Exists(newCatalogSettings.databasePathDefault))
                File.Delete(newCatalogSettings.databasePathDefault);
            // The temporary database file is deleted only after every check that could cancel the
            // close has passed. The tray icon is then hidden along with the window.
            notifyIconXCP.Visible = false;
        }

        // Asks to save an unsaved catalog (closing, New, Open, Close); false when the catalog must stay
        private bool askSaveCatalog()
        {
            // When SAVED is true, the method returns true at once. Yes saves and returns false,
            // Cancel returns false, and any other result, such as No, returns true so the caller
            // may go on.
            if (!SAVED)
            {
                DialogSave = new saveDialog();
                DialogSave.ShowDialog();
                if (DialogSave.result == DialogResult.Yes)
                {
                    // saving keeps the catalog open
                    saveCatalog();
                    return false;
                }
                else if (DialogSave.result == DialogResult.Cancel)
                {
                    return false;
                }
            }
            return true;
        }

        // File > New, New button and start: an empty catalog
        private void NewtoolStripButton_Click(object sender, EventArgs e)
        {
            if (!askSaveCatalog())
                return;
            // A new document with an XCPCatalog root named "XCP Catalog", the same root element
            // Open requires.
            fileDoc = new XmlDocument();
            XmlElement catalog = fileDoc.CreateElement("XCPCatalog");
            catalog.SetAttribute("NAME", "XCP Catalog");
            fileDoc.AppendChild(catalog);
            RootXMLNodes = fileDoc.DocumentElement;
            // CurrentPath null makes RefreshCatalog select the root node.
            CurrentNode = null;
            CurrentPath = null;
            // a new catalog has no file yet, so Save asks for one
            saveCatalogDialog.FileName = "";
            enableCatalog();
            RefreshCatalog();
            // An empty catalog counts as saved, so closing it asks nothing.
            SAVED = true;
        }

        // File > Close
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!askSaveCatalog())
                return;
            // The selection timer is stopped so that a pending tick cannot run against the emptied
            // tree.
            timerTreeviewAfterSelect.Enabled = false;
            treeViewXCP.Nodes.Clear();
            CurrentNode = null;
            CurrentTreeNode = null;
            CurrentPath = null;
            disableCatalog();
            // nothing is open now that could be saved
            SAVED = true;
        }

        // File > Exit: FormClosing asks what is needed
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Options > Preferences: the appearance settings are applied again when it closes
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's view is refreshed from the settings before it shows, and applySettings
            // applies them after it closes, whichever button closed it.
            newCatalogSettings.updatePrefrenceView();
            newCatalogSettings.ShowDialog();
            applySettings();
            // The list is rebuilt so its items match whatever columns are now in place.
            if (CurrentNode != null)
                listCurrentNode();
        }

        // Override onpaint to change the gradient
        protected override void OnPaint(PaintEventArgs e)
        {
            // The gradient rectangle is in client coordinates, from the form's own corner.
            LinearGradientBrush linGrBrush = new LinearGradientBrush(
              new Rectangle(0, 0, this.Width, this.Height),
              Color.Firebrick,
              Color.SpringGreen,
              LinearGradientMode.Horizontal);

            // Use e' s Graphics property to paint a rectangle
            // using the LinearGradientBrush.

            e.Graphics.FillRectangle(linGrBrush,
                new Rectangle(0, 0, this.Width, this.Height));
            // The brush is disposed once filling is done. base.OnPaint then raises Paint, so any
            // Paint handlers draw over the gradient.
            linGrBrush.Dispose();
            base.OnPaint(e);
        }


        #endregion Normal functions(Key down,closing events)

        #region Custom function to generate the Thumbnails

        // Size change
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the label and the eject/close button near the right edge, 5 and 10 pixels in
            // from the form's outer width.
            RootVolumelabel.Location = new System.Drawing.Point(Size.Width - (RootVolumelabel.Size.Width + 5), RootVolumelabel.Location.Y);
            CDEjectCloseButton.Location = new System.Drawing.Point(Size.Width - (CDEjectCloseButton.Size.Width + 10), CDEjectCloseButton.Location.Y);
        }
        // Unregisterlabel
        private void Unregisterlabel_Click(object sender, EventArgs e)
        {
            // Opens the address with the shell's default handler for web links.
            Process.Start("http://www.catalogvendor.example/extreme-catalog-pro/");
        }

        // Captured thumbnail control
        // Change the size of the picture
        private void ThumbtrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Value 0 gives a 25 by 25 pixel box, and any other value v gives a square of 50 times
            // v, so 3 gives 150 by 150.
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

        // Property button shows and hides the properties panel, Xbutton hides it
        private void PropertytoolStripButton_Click(object sender, EventArgs e)
        {
            // Xbutton always hides the panel, while the toolbar button toggles it.
            if (sender.Equals(Xbutton))
                splitContainer1.Panel2Collapsed = true;
            else
                splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
        }
        #endregion Custom function to generate the Thumbnails
    }
}
