/*
 * Copies items of a bind-mounted volume to a folder on disk and hands folders to explorer, then
 * checks the files and paths that result. StartWithVolume builds the catalog and stores the mount
 * point and the volume's NAME in fields. The Select and Copy helpers read those fields, so
 * StartWithVolume must run first in every test. Copy waits on Copytimer, whose stop marks the end
 * of a copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ExtremeCatalog.Tests
{
    // Copy to Physical Volume / Copy to Hard Drive, Show / Show in Explorer
    public class CopyShowTests : UiTest
    {
        private MainForm form;
        private string point, volume;

        // A catalog with one bind-mounted volume: a.txt, docs\b.txt, docs\sub\c.txt.
        private void StartWithVolume()
        {
            form = StartMainForm();
            point = Volume("a.txt", "docs/b.txt", "docs/sub/c.txt");
            AddVolume(form, point);
            volume = Get<XmlNode>(form, "RootXMLNodes").FirstChild.Attributes["NAME"].Value;
        }

        // Selects the tree node at this path below the volume ("" for the volume) and waits for the list.
        private void Select(string path)
        {
            // The search starts from the volume node, found by its text under the catalog root.
            TreeNode node = Get<TreeView>(form, "treeViewXCP").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == volume);
            // RemoveEmptyEntries lets an empty path leave the volume node itself selected.
            foreach (string name in path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == name);
            Get<TreeView>(form, "treeViewXCP").SelectedNode = node;
            // Once CurrentPath matches the selected node, the list holds that folder's items.
            Pump(() => Get<string>(form, "CurrentPath") == node.FullPath);
        }

        private void SelectInList(string name)
        {
            Get<ListView>(form, "listViewXCP").Items.Cast<ListViewItem>().First(i => i.Name == name).Selected = true;
        }

        // Runs the copy handler from this menu item, choosing folder in folderBrowserDialogXCP, and waits for the end.
        private void Copy(string menuItem, string folder)
        {
            Get<FolderBrowserDialog>(form, "folderBrowserDialogXCP").SelectedPath = folder;
            Press("OK");
            // Both menu items share this handler. The tests use the list entry for a selected file
            // and the tree entry for a selected folder.
            Handler(form, "copyToPhysicalVolumeToolStripMenuItem_Click", Get<object>(form, menuItem));
            Pump(() => !Get<Timer>(form, "Copytimer").Enabled);
        }

        [Fact]
        public void AFileAndAFolderOfAMountedVolumeAreCopiedWithTheirContents()
        {
            StartWithVolume();
            string target = Path.Combine(Folder, "target");
            Directory.CreateDirectory(target);
            Select("");
            SelectInList("a.txt");
            Copy("copyToPhysicalVolumeToolStripMenuItem", target);
            Assert.Equal("content of a.txt", File.ReadAllText(Path.Combine(target, "a.txt")));

            Select("docs");
            Copy("treeViewCopyToHardDrivetoolStripMenuItem", target);
            // A copied folder keeps its name and brings along its nested sub folder.
            Assert.Equal("content of docs/b.txt", File.ReadAllText(Path.Combine(target, "docs", "b.txt")));
            Assert.Equal("content of docs/sub/c.txt", File.ReadAllText(Path.Combine(target, "docs", "sub", "c.txt")));
        }

        [Fact]
        public void CopyingFromAVolumeThatIsNotMountedSaysSo()
        {
            StartWithVolume();
            // After the unmount the volume is still in the catalog but no longer on disk.
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("umount", point) { UseShellExecute = false }))
                p.WaitForExit();
            Select("docs");
            Seen.Clear();
            Press("OK");
            Handler(form, "copyToPhysicalVolumeToolStripMenuItem_Click", Get<object>(form, "treeViewCopyToHardDrivetoolStripMenuItem"));
            // Exactly one message is shown, and Copytimer stays off because no copy was started.
            Assert.Contains("The location doesnot exists", Assert.Single(Seen));
            Assert.False(Get<Timer>(form, "Copytimer").Enabled);
        }

        [Fact]
        public void ShowHandsTheRealFolderToExplorer()
        {
            StartWithVolume();
            // an explorer.exe ahead of stubs/ on PATH that writes down the folder it is given
            string bin = Path.Combine(Folder, "bin"), shown = Path.Combine(Folder, "shown.txt");
            Directory.CreateDirectory(bin);
            // The script appends all of its arguments as one line to shown.txt.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$@\" >> " + shown + "\n");
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x " + Path.Combine(bin, "explorer.exe")) { UseShellExecute = false }))
                p.WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // bin goes ahead of the existing PATH, and the finally block restores the old value.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Select("");
                SelectInList("a.txt");
                Handler(form, "showToolStripMenuItem_Click", Get<object>(form, "showToolStripMenuItem"));
                Pump(() => File.Exists(shown));
                Select("docs");
                Handler(form, "showToolStripMenuItem_Click", Get<object>(form, "treeViewShowExplorertoolStripMenuItem"));
                Pump(() => File.ReadAllLines(shown).Length == 2);
                // For the file a.txt the folder handed over is its containing folder, the mount
                // point. For docs it is the real folder under the mount.
                Assert.Equal(new[] { point, Path.Combine(point, "docs") }, File.ReadAllLines(shown));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
