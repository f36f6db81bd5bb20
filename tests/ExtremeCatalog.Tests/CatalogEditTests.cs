/*
 * Drives MainForm through its add, rename, delete, properties and update handlers using real files
 * and bind-mounted volumes. It then checks the catalog XML under RootXMLNodes, the tree, and the
 * messages collected in Seen. Small helpers build folders under the test's Folder and set up the
 * folder or file dialog before calling the shared Add handler. RunUpdate waits until Progresstimer
 * is off, because an update is only complete then. Each test starts its own MainForm, so no
 * catalog state carries from one test to the next.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ExtremeCatalog.Tests
{
    // Adding folders and files, rename, remove, properties and update
    public class CatalogEditTests : UiTest
    {
        /// <summary>
        /// Each added folder, file or volume becomes a child of this element, so the tests count
        /// and query items from here.
        /// </summary>
        private static XmlNode Root(MainForm form)
        {
            return Get<XmlNode>(form, "RootXMLNodes");
        }

        private static void SelectListItem(MainForm form, string name)
        {
            // Items are looked up by key, which is the item's NAME; the rename test relies on the
            // same keys through IndexOfKey.
            Get<ListView>(form, "listViewXCP").Items[name].Selected = true;
        }

        // A folder with these files, under the test's folder.
        private string MakeFolder(string name, params string[] files)
        {
            string dir = Path.Combine(Folder, name);
            foreach (string file in files)
            {
                // Each file's own directory is created first, so nested names such as inner/b.txt
                // work. The content, "content of " plus the relative name, gives each file a known
                // size.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, file)));
                File.WriteAllText(Path.Combine(dir, file), "content of " + file);
            }
            return dir;
        }

        // Add > Folder, choosing this folder in the folder dialog.
        private static void AddFolder(MainForm form, string dir)
        {
            // The path is set and OK is pressed before the handler runs, because the handler opens
            // the dialog itself and waits on it.
            Get<FolderBrowserDialog>(form, "folderBrowserDialogXCP").SelectedPath = dir;
            Press("OK");
            // Every Add entry goes through volumeToolStripMenuItem_Click; the sender passed here
            // selects folder mode.
            Handler(form, "volumeToolStripMenuItem_Click", Get<object>(form, "folderToolStripMenuItem"));
        }

        // Add > File, typing this file's path in the file dialog.
        private static void AddFile(MainForm form, string file)
        {
            Answer(f =>
            {
                // The editable combo box, the one with DropDown style, is where the path is typed;
                // Open then accepts it.
                All<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Click(f, "Open");
            });
            // Passing fileToolStripMenuItem1 as the sender makes the shared handler add a file.
            Handler(form, "volumeToolStripMenuItem_Click", Get<object>(form, "fileToolStripMenuItem1"));
        }

        private static void RunUpdate(MainForm form, string handler, object sender)
        {
            Handler(form, handler, sender);
            // Asserting before this timer stops would read a catalog that is still being updated.
            Pump(() => !Get<Timer>(form, "Progresstimer").Enabled);
        }

        [Fact]
        public void AddFolderAddsAFileFolderItemWithItsContents()
        {
            MainForm form = StartMainForm();
            string dir = MakeFolder("docs", "a.txt", "inner/b.txt");
            AddFolder(form, dir);

            XmlNode item = Root(form).SelectSingleNode("FOLDER[@NAME='docs']");
            Assert.Equal("File Folder", item.Attributes["TYPE"].Value);
            Assert.Equal(Folder + "/", item.Attributes["LocalDirectory"].Value);
            Assert.NotNull(item.SelectSingleNode("FILE[@NAME='a.txt']"));
            Assert.NotNull(item.SelectSingleNode("FOLDER[@NAME='inner']/FILE[@NAME='b.txt']"));
            // 38 is the sum of both contents: "content of a.txt" is 16 characters and "content of
            // inner/b.txt" is 22.
            Assert.Equal("38 Bytes", item.Attributes["SIZE"].Value);
            // Adding an item marks the catalog as unsaved.
            Assert.False(Get<bool>(form, "SAVED"));
            Assert.Equal("docs", Tree(form).Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void AddFileAddsAFileItemWithAUniqueName()
        {
            MainForm form = StartMainForm();
            string file = Path.Combine(MakeFolder("files", "one.dat"), "one.dat");
            AddFile(form, file);
            // The same file is added twice, so the second copy needs a distinct NAME and gets the
            // " (2)" suffix.
            AddFile(form, file);

            Assert.Equal(new[] { "one.dat", "one.dat (2)" }, Root(form).ChildNodes.Cast<XmlNode>().Select(n => n.Attributes["NAME"].Value));
            XmlNode item = Root(form).FirstChild;
            Assert.Equal("FILE", item.Name);
            Assert.Equal(".dat", item.Attributes["EXTENSION"].Value);
            Assert.Equal(Path.GetDirectoryName(file) + "/", item.Attributes["LocalDirectory"].Value);
        }

        [Fact]
        public void ASixthItemIsRefusedWithTheRegistrationMessage()
        {
            MainForm form = StartMainForm();
            string dir = MakeFolder("files", "one.dat");
            // Five items reach the limit, so each of the three adds that follow (folder, file and
            // volume) should be refused.
            for (int i = 0; i < 5; i++)
                AddFile(form, Path.Combine(dir, "one.dat"));
            // Seen is cleared so that only the three refusal messages are counted below.
            Seen.Clear();
            Handler(form, "volumeToolStripMenuItem_Click", Get<object>(form, "folderToolStripMenuItem"));
            Handler(form, "volumeToolStripMenuItem_Click", Get<object>(form, "fileToolStripMenuItem1"));
            // Add Volume checks on its merge thread; the message is shown on the UI thread
            System.Threading.Thread messageThread = null;
            Answer(f =>
            {
                messageThread = System.Threading.Thread.CurrentThread;
                Click(f, "OK");
            });
            Handler(form, "volumeToolStripMenuItem_Click", Get<object>(form, "volumeToolStripMenuItem"));
            // The volume check runs on mergeThread, so the assertions wait until that thread has
            // ended.
            Pump(() => !Get<System.Threading.Thread>(form, "mergeThread").IsAlive);

            Assert.Equal(5, Root(form).ChildNodes.Count);
            Assert.Equal(3, Seen.Count);
            Assert.All(Seen, s => Assert.Contains("Please Register to add more than 5 Items", s));
            // The refusal came up on the test's own UI thread, not on the merge thread.
            Assert.Same(System.Threading.Thread.CurrentThread, messageThread);
        }

        [Fact]
        public void AVolumeNotReadyAtOkIsRefusedAndCancelAddsNothing()
        {
            MainForm form = StartMainForm();
            // a drive that is listed but not ready: a mount at point/inner, hidden by another mount over point
            string point = Volume("inner/a.txt"), inner = point + "/inner";
            Run("mount", "--bind " + Folder + " " + inner);
            // Order matters: inner has to be mounted before point is covered, otherwise it would
            // not be listed-but-hidden.
            Run("mount", "--bind " + Path.Combine(Folder, "src0", "inner") + " " + point);
            try
            {
                Answer(f =>
                {
                    SelectVolume(f, inner);
                    // Choosing the hidden mount and pressing O K brings up the not-ready message.
                    // Cancel then leaves the volume dialog with nothing chosen.
                    Click(f, "O K");
                    Click(f, "Cancel");
                });
                Press("OK");
                Handler(form, "volumeToolStripMenuItem_Click", Get<object>(form, "volumeToolStripMenuItem"));
                Pump(() => !Get<Timer>(form, "Progresstimer").Enabled);
            }
            finally
            {
                // Unmounting runs in reverse order, because point's mount covers inner and must go
                // first before inner can be reached.
                Run("umount", point);
                Run("umount", inner);
            }
            Assert.Contains(Seen, s => s.Contains("The Drive you selected is not ready"));
            Assert.Equal(0, Root(form).ChildNodes.Count);
            // no task ran: the bar stays empty, with no "All tasks finished"
            Assert.Equal(0, Get<ToolStripProgressBar>(form, "toolStripProgressBarXCP").Value);
        }

        [Fact]
        public void TerminateTaskStopsTheScanAddsNothingAndLeavesTheBarEmpty()
        {
            MainForm form = StartMainForm();
            string point = Volume();
            // large images, whose thumbnails keep the scan busy long enough to terminate it
            string image = Path.Combine(Folder, "image.png");
            // One 2000 by 2000 PNG is drawn once and then copied 200 times.
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(2000, 2000))
                bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            for (int i = 0; i < 200; i++)
                File.Copy(image, Path.Combine(point, "image" + i + ".png"));
            ChooseVolume(point);
            Handler(form, "volumeToolStripMenuItem_Click", Get<object>(form, "volumeToolStripMenuItem"));
            Button terminate = Get<Button>(form, "mergeTerminateButton");
            // Waiting until the terminate button is visible ensures the scan is running before it
            // is cut off.
            Pump(() => terminate.Visible);

            // Yes answers the confirmation question that terminate asks, which is checked below.
            Press("Yes");
            Handler(form, "mergeTerminateButton_Click", terminate);
            Pump(() => !Get<Timer>(form, "Progresstimer").Enabled);
            Assert.Contains(Seen, s => s.Contains("Are you sure to terminate the running task"));
            Assert.Equal(0, Root(form).ChildNodes.Count);
            // a completed task fills the bar and shows "All tasks finished"; a terminated one leaves it empty
            Assert.Equal(0, Get<ToolStripProgressBar>(form, "toolStripProgressBarXCP").Value);
        }

        [Fact]
        public void TreeRenameAndDeleteChangeTheCatalog()
        {
            MainForm form = StartMainForm();
            AddFolder(form, MakeFolder("docs", "doc/b.txt"));
            Select(form, "XCP Catalog\\docs\\doc");
            TreeNode node = Tree(form).SelectedNode;

            // a name with a letter outside ASCII; only the last part of the path is renamed
            NodeLabelEditEventArgs edit = new NodeLabelEditEventArgs(node, "Café");
            // Calling the handler directly with an event args object lets the test read CancelEdit
            // back afterwards.
            Call(form, "treeViewXCP_AfterLabelEdit", Tree(form), edit);
            Assert.False(edit.CancelEdit);
            Assert.Equal("XCP Catalog\\docs\\Café", Get<string>(form, "CurrentPath"));
            XmlNode folder = Root(form).SelectSingleNode("FOLDER/FOLDER[@NAME='Café']");
            Assert.NotNull(folder);
            // Returns false when the relative path does not lead to an existing node; nothing is
            // renamed.
            Assert.False((bool)Call(form, "editRecurrentNode", Root(form), "docs\\missing", "x"));

            // The Delete key removes the selected folder from both the XML and the tree, and the
            // removed node is kept in DeletedNode.
            Call(form, "treeViewXCP_KeyDown", Tree(form), new KeyEventArgs(Keys.Delete));
            Assert.Null(Root(form).SelectSingleNode("FOLDER/FOLDER"));
            Assert.Same(folder, Get<XmlNode>(form, "DeletedNode"));
            Assert.Empty(Tree(form).Nodes[0].Nodes[0].Nodes);
        }

        [Fact]
        public void ListRenameFollowsTheTreeRulesAndRemoveDeletes()
        {
            MainForm form = StartMainForm();
            AddFolder(form, MakeFolder("docs", "a.txt", "b.txt"));
            Select(form, "XCP Catalog\\docs");
            ListView list = Get<ListView>(form, "listViewXCP");
            int index = list.Items.IndexOfKey("a.txt");

            LabelEditEventArgs bad = new LabelEditEventArgs(index, "a:b");
            // A colon is refused: CancelEdit is set and a message is shown.
            Call(form, "listViewXCP_AfterLabelEdit", list, bad);
            Assert.True(bad.CancelEdit);
            Assert.Contains(Seen, s => s.Contains("A file name cannot contain"));
            Call(form, "listViewXCP_AfterLabelEdit", list, new LabelEditEventArgs(index, "ç.txt"));
            Assert.NotNull(Root(form).SelectSingleNode("FOLDER/FILE[@NAME='ç.txt']"));

            // The list is rebuilt after the rename, so the test waits for the new key before
            // selecting b.txt.
            Pump(() => list.Items.ContainsKey("ç.txt"));
            SelectListItem(form, "b.txt");
            // With a null sender, Remove acts on the item selected in the list.
            Handler(form, "removeToolStripMenuItem_Click", null);
            Assert.Null(Root(form).SelectSingleNode("FOLDER/FILE[@NAME='b.txt']"));
        }

        [Fact]
        public void PropertiesRenamesTheVolumeAndCancelKeepsIt()
        {
            MainForm form = StartMainForm();
            AddFolder(form, MakeFolder("docs", "inner/b.txt"));
            // A folder inside the volume is selected, yet the properties change applies to the
            // volume, which is the root's first child.
            Select(form, "XCP Catalog\\docs\\inner");
            // Cancel closes the properties dialog without changing the NAME.
            Press("Cancel");
            Handler(form, "treeViewPropertiestoolStripMenuItem_Click", null);
            Assert.Equal("docs", Root(form).FirstChild.Attributes["NAME"].Value);

            Answer(f =>
            {
                Get<TextBox>(f, "VolumeNametextBox").Text = "My Docs";
                Click(f, "O K");
            });
            Handler(form, "treeViewPropertiestoolStripMenuItem_Click", null);
            Assert.Equal("My Docs", Root(form).FirstChild.Attributes["NAME"].Value);
            // The selected node keeps its place, now under the renamed volume.
            Assert.Equal("XCP Catalog\\My Docs\\inner", Tree(form).SelectedNode.FullPath);
        }

        [Fact]
        public void UpdatePicksUpNewFilesOnTheVolumeFromTreeAndList()
        {
            MainForm form = StartMainForm();
            string point = Volume("a.txt", "docs/c.txt");
            AddVolume(form, point);
            // The file is written after the volume was cataloged, so only an update can find it.
            File.WriteAllText(Path.Combine(point, "new.txt"), "new");
            Select(form, "XCP Catalog\\" + point);
            RunUpdate(form, "treeViewUpdatetoolStripMenuItem_Click", null);
            XmlNode volume = Root(form).FirstChild;
            Assert.NotNull(volume.SelectSingleNode("FILE[@NAME='new.txt']"));

            // a folder of the volume, from the list: the drive's name and the folder are joined as a path
            File.WriteAllText(Path.Combine(point, "docs/new2.txt"), "new");
            Select(form, "XCP Catalog\\" + point);
            // This time docs is chosen from the list rather than from the tree.
            SelectListItem(form, "docs");
            RunUpdate(form, "updateToolStripMenuItem_Click", null);
            Assert.NotNull(volume.SelectSingleNode("FOLDER[@NAME='docs']/FILE[@NAME='new2.txt']"));
            // A single docs folder shows that the update replaced the folder rather than appending
            // a second one.
            Assert.Equal(1, volume.SelectNodes("FOLDER[@NAME='docs']").Count);
        }

        [Fact]
        public void ProgresstimerGivesTheIconBackToTheUpdatedNode()
        {
            MainForm form = StartMainForm();
            AddFolder(form, MakeFolder("first", "a.txt"));
            AddFolder(form, MakeFolder("second", "b.txt"));
            Select(form, "XCP Catalog\\second");
            TreeNode first = Tree(form).Nodes[0].Nodes[0], second = Tree(form).Nodes[0].Nodes[1];
            // The icon before the update, so it can be compared after the progress timer has
            // finished.
            int icon = second.ImageIndex;
            RunUpdate(form, "treeViewUpdatetoolStripMenuItem_Click", null);

            Assert.Equal(icon, second.ImageIndex);
            Assert.Equal(icon, second.SelectedImageIndex);
            Assert.Equal("", second.ToolTipText);
            // -1 means that no node is marked as being updated.
            Assert.Equal(-1, Get<int>(form, "updatingNodeKey"));
            // The sibling that was not updated keeps the same icon.
            Assert.Equal(icon, first.ImageIndex);
        }

        [Fact]
        public void UpdateOfAFolderNoLongerOnDiskIsReported()
        {
            MainForm form = StartMainForm();
            string dir = MakeFolder("gone", "a.txt");
            AddFolder(form, dir);
            Directory.Delete(dir, true);
            Select(form, "XCP Catalog\\gone");
            // No RunUpdate wait is used here; the missing location is reported as soon as the
            // handler runs.
            Handler(form, "treeViewUpdatetoolStripMenuItem_Click", null);
            Assert.Contains(Seen, s => s.Contains("The location doesnot exists"));
            // The catalog keeps the folder's old content.
            Assert.NotNull(Root(form).SelectSingleNode("FOLDER/FILE[@NAME='a.txt']"));
        }

        [Fact]
        public void CommentsOfATextFileAreItsFirstFiveLines()
        {
            MainForm form = StartMainForm();
            string file = Path.Combine(Folder, "notes.txt");
            // Seven lines are written, and only the first five should appear in the comments.
            File.WriteAllText(file, "1\n2\n3\n4\n5\n6\n7\n");
            AddFile(form, file);
            string comments = Root(form).FirstChild.Attributes["COMMENTS"].Value;
            // EndsWith is used because the comments value holds other text before the five lines.
            Assert.EndsWith("\n1\n2\n3\n4\n5\n", comments);
        }

        [Fact]
        public void TheExcludeListDropsWholeNamesAndTheIgnoreBoxesFilterInBothScans()
        {
            MainForm form = StartMainForm();
            Preferences settings = Get<Preferences>(form, "newCatalogSettings");
            settings.excludeListEnableDisable = true;
            settings.excludeList = new string[] { "SKIP" };
            settings.ignoreZeroSizedFiles = true;
            // Deep and shallow scans run with the same settings, and each pass adds a fresh
            // volume.
            foreach (bool deep in new bool[] { true, false })
            {
                Set(form, "DeepScan", deep);
                string point = Volume("skip/a.txt", "skipped.txt");
                File.WriteAllText(Path.Combine(point, "empty.txt"), "");
                AddVolume(form, point);

                // LastChild is the volume added in the current pass.
                XmlNode volume = Root(form).LastChild;
                // The folder skip is dropped by the entry SKIP, which differs only in case.
                // skipped.txt is kept because it merely starts with that name.
                Assert.Null(volume.SelectSingleNode("FOLDER[@NAME='skip']"));
                Assert.NotNull(volume.SelectSingleNode("FILE[@NAME='skipped.txt']"));
                // The zero-byte file is left out because ignoreZeroSizedFiles is on.
                Assert.Null(volume.SelectSingleNode("FILE[@NAME='empty.txt']"));
            }
        }
}
}
