/*
 * Checks MainForm's window-level behaviour by reading and setting its private fields through Get,
 * Set and Call, and by clicking its tool strip items. StartWithVolume builds a one-volume catalog
 * whose files are created out of alphabetical order, so a sort can be told apart from the original
 * order. Messages the form shows are read from Seen. Dialog answers are given with Press before
 * the handler that opens the dialog runs.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ExtremeCatalog.Tests
{
    /// <summary>The main window's own jobs: new catalog, tree and list, sorting, views, panels, menus.</summary>
    public class MainWindowTests : UiTest
    {
        private static ListView List(MainForm form)
        {
            return Get<ListView>(form, "listViewXCP");
        }

        private static string[] Names(ListView list)
        {
            // Uses each item's Name, which is its key, rather than its display text.
            return list.Items.Cast<ListViewItem>().Select(i => i.Name).ToArray();
        }

        // A catalog with one volume: a.txt, b.txt and docs\c.txt, docs\sub\d.txt. Answers the volume's NAME.
        private string StartWithVolume(out MainForm form)
        {
            form = StartMainForm();
            AddVolume(form, Volume("b.txt", "a.txt", "docs/c.txt", "docs/sub/d.txt"));
            // The volume's NAME is also its tree text, which is used to build select paths.
            return Get<XmlNode>(form, "RootXMLNodes").FirstChild.Attributes["NAME"].Value;
        }

        [Fact]
        public void NewGivesAnEmptyCatalogAsTheTreeRoot()
        {
            MainForm form = StartMainForm();
            XmlNode root = Get<XmlNode>(form, "RootXMLNodes");
            // A new catalog is just the root element carrying its NAME.
            Assert.Equal("<XCPCatalog NAME=\"XCP Catalog\" />", root.OuterXml);
            Assert.Same(root, Get<XmlDocument>(form, "fileDoc").DocumentElement);
            Assert.Equal("XCP Catalog", Tree(form).Nodes.Cast<TreeNode>().Single().Text);
            Assert.True(Get<ToolStripSplitButton>(form, "ADDtoolStripSplitButtonXCP").Enabled);
            // A fresh catalog counts as saved, so nothing prompts about it.
            Assert.True(Get<bool>(form, "SAVED"));
        }

        [Fact]
        public void NewAsksFirstAndCancelKeepsTheUnsavedCatalog()
        {
            MainForm form = StartMainForm();
            XmlNode root = Get<XmlNode>(form, "RootXMLNodes");
            // Setting SAVED to false forces the save question, and Cancel then aborts New.
            Set(form, "SAVED", false);
            Press("Cancel");
            Handler(form, "NewtoolStripButton_Click", Get<object>(form, "newToolStripMenuItem"));
            Assert.Contains(Seen, s => s.StartsWith("saveDialog"));
            Assert.Same(root, Get<XmlNode>(form, "RootXMLNodes"));
            Assert.False(Get<bool>(form, "SAVED"));
        }

        [Fact]
        public void RefreshCatalogShowsTheVolumeWithItsFoldersAndKeepsTheSelection()
        {
            MainForm form;
            string volume = StartWithVolume(out form);
            TreeNode volumeNode = Tree(form).Nodes[0].Nodes.Cast<TreeNode>().Single();
            Assert.Equal(volume, volumeNode.Text);
            Assert.Equal("docs", volumeNode.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("sub", volumeNode.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);

            Select(form, "XCP Catalog\\" + volume + "\\docs\\sub");
            XmlElement folder = Get<XmlDocument>(form, "fileDoc").CreateElement("FOLDER");
            folder.SetAttribute("NAME", "new");
            // The FOLDER is appended straight to the XML, bypassing the tree, so only Refresh can
            // show it.
            Get<XmlNode>(form, "CurrentNode").AppendChild(folder);
            Handler(form, "RefreshtoolStripButton_Click", Get<object>(form, "RefreshtoolStripButton"));
            // The selection survives the rebuild because it is restored by path.
            Assert.Equal("XCP Catalog\\" + volume + "\\docs\\sub", Tree(form).SelectedNode.FullPath);
            Assert.Equal("new", Tree(form).SelectedNode.Nodes[0].Text);
        }

        [Fact]
        public void SelectingAFolderListsItsItemsWithTheColumnsOfTheSettings()
        {
            MainForm form;
            string volume = StartWithVolume(out form);
            Select(form, "XCP Catalog\\" + volume + "\\docs");
            Assert.Equal("docs", Get<TreeNode>(form, "CurrentTreeNode").Text);
            Assert.Equal("docs", Get<XmlNode>(form, "CurrentNode").Attributes["NAME"].Value);
            ListView list = List(form);
            Assert.Equal(new[] { "c.txt", "sub" }, Names(list).OrderBy(n => n).ToArray());
            Preferences settings = Get<Preferences>(form, "newCatalogSettings");
            // The columns are named after settings.viewList, in the same order, and every item
            // carries one subitem per column.
            Assert.Equal(settings.viewList, list.Columns.Cast<ColumnHeader>().Select(c => c.Name).ToArray());
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(list.Columns.Count, i.SubItems.Count));
            Assert.Equal("docs", Get<TabPage>(form, "ListviewtabPage").Text);
            Assert.Equal(volume, Get<Label>(form, "RootVolumelabel").Text);

            // a list item shows its own properties and comments
            list.Items.Cast<ListViewItem>().First(i => i.Name == "c.txt").Selected = true;
            ListView general = Get<ListView>(form, "GenerallistView");
            Assert.Contains(general.Items.Cast<ListViewItem>(), i => i.Text == "Name" && i.SubItems[1].Text == "c.txt");
            // The thumbnail is not listed among the general properties; the picture box shows it
            // instead.
            Assert.DoesNotContain(general.Items.Cast<ListViewItem>(), i => i.Text == "THUMBNAIL");
            XmlNode file = Get<XmlNode>(form, "CurrentNode").SelectSingleNode("FILE[@NAME='c.txt']");
            Assert.Equal(file.Attributes["COMMENTS"].Value, Get<RichTextBox>(form, "CommentsRichTextBox").Text);
            Assert.NotNull(Get<PictureBox>(form, "ThumbnailpictureBox").Image);
        }

        [Fact]
        public void AColumnClickSortsAscendingThenDescendingWithTheHeaderImages()
        {
            MainForm form;
            string volume = StartWithVolume(out form);
            Select(form, "XCP Catalog\\" + volume);
            ListView list = List(form);
            int nameColumn = list.Columns.IndexOfKey("NAME");
            // The first click on NAME sorts ascending; a second click on the same column reverses
            // the order.
            Call(form, "listViewXCP_ColumnClick", list, new ColumnClickEventArgs(nameColumn));
            Assert.Equal(new[] { "a.txt", "b.txt", "docs" }, Names(list));
            Assert.Equal(Call(form, "ReturnIconByExtension", "ascend"), list.Columns[nameColumn].ImageIndex);
            Call(form, "listViewXCP_ColumnClick", list, new ColumnClickEventArgs(nameColumn));
            Assert.Equal(new[] { "docs", "b.txt", "a.txt" }, Names(list));
            Assert.Equal(Call(form, "ReturnIconByExtension", "descend"), list.Columns[nameColumn].ImageIndex);
            // SORT records the current direction.
            Assert.Equal("Descend", Get<string>(form, "SORT"));
        }

        [Fact]
        public void TheViewItemsSetTheListView()
        {
            MainForm form = StartMainForm();
            var views = new[] { "largeIconsToolStripMenuItem", "smallIconsToolStripMenuItem", "listToolStripMenuItem", "tilesToolStripMenuItem", "detailsToolStripMenuItem" };
            var expected = new[] { View.LargeIcon, View.SmallIcon, View.List, View.Tile, View.Details };
            for (int i = 0; i < views.Length; i++)
            {
                // PerformClick runs each menu item's own click handler.
                Get<ToolStripMenuItem>(form, views[i]).PerformClick();
                Assert.Equal(expected[i], List(form).View);
            }
        }

        [Fact]
        public void PropertyTogglesThePanelAndXbuttonHidesIt()
        {
            MainForm form = StartMainForm();
            SplitContainer split = Get<SplitContainer>(form, "splitContainer1");
            // The first click collapses the properties panel, the second reopens it, and Xbutton
            // collapses it again.
            Get<ToolStripButton>(form, "PropertytoolStripButton").PerformClick();
            Assert.True(split.Panel2Collapsed);
            Get<ToolStripButton>(form, "PropertytoolStripButton").PerformClick();
            Assert.False(split.Panel2Collapsed);
            Get<Button>(form, "Xbutton").PerformClick();
            Assert.True(split.Panel2Collapsed);

            // the thumbnail size bar
            Get<TrackBar>(form, "ThumbtrackBar").Value = 3;
            Assert.Equal(150, Get<PictureBox>(form, "ThumbnailpictureBox").Width);
        }

        [Fact]
        public void AnAddDropDownItemBecomesTheModeAndRuns()
        {
            MainForm form = StartMainForm();
            int seen = Seen.Count;
            Get<ToolStripMenuItem>(form, "addFolderToolStripMenuItem").PerformClick();
            ToolStripSplitButton add = Get<ToolStripSplitButton>(form, "ADDtoolStripSplitButtonXCP");
            Assert.Equal("Add Folder", add.Text);
            Assert.Equal(Get<ToolStripMenuItem>(form, "addFolderToolStripMenuItem").ToolTipText, add.ToolTipText);
            // The one new Seen entry is the folder dialog; since nothing is chosen, nothing is
            // added.
            Assert.Equal(seen + 1, Seen.Count); // the folder dialog, cancelled: nothing added
            Assert.Equal(0, Get<XmlNode>(form, "RootXMLNodes").ChildNodes.Count);
        }

        [Fact]
        public void PreferencesAppliesTheColumnsOfTheSettingsWhenItCloses()
        {
            MainForm form;
            string volume = StartWithVolume(out form);
            Select(form, "XCP Catalog\\" + volume);
            Preferences settings = Get<Preferences>(form, "newCatalogSettings");
            // viewList is changed before Preferences opens. The columns take effect when it
            // closes, with header text derived from the names (SIZE becomes Size).
            settings.viewList = new[] { "SIZE", "NAME" };
            Handler(form, "preferencesToolStripMenuItem_Click", Get<object>(form, "preferencesToolStripMenuItem"));
            Assert.StartsWith("Preferences", Seen.Last());
            Assert.Equal(new[] { "Size", "Name" }, List(form).Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());
            // SubItems[1] now sits under the NAME column, so one item shows docs there.
            Assert.Contains(List(form).Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "docs");
        }

        [Fact]
        public void CloseAsksForAnUnsavedCatalogThenClearsAndDisables()
        {
            MainForm form;
            StartWithVolume(out form);
            // No declines saving, so Close goes ahead and clears the catalog.
            Press("No");
            Handler(form, "closeToolStripMenuItem_Click", Get<object>(form, "closeToolStripMenuItem"));
            Assert.StartsWith("saveDialog", Seen.Last());
            Assert.Empty(Tree(form).Nodes);
            Assert.Empty(List(form).Items);
            Assert.False(Get<ToolStripButton>(form, "SavetoolStripButton").Enabled);
            Assert.False(Get<ToolStripMenuItem>(form, "closeToolStripMenuItem").Enabled);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            MainForm form = StartMainForm();
            Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
            // After Exit, either a disposed or a hidden window is accepted.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
