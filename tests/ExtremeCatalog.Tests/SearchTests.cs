/*
 * Builds a catalog of two scanned folders in a started main window, opens the search window
 * through a toolbar button or menu item, and types a text. The tests then check the results list,
 * Locate into the main window, and an empty search. StartSearch records each volume's catalog NAME
 * in first and second so that expected paths can include them. Results turns the list into sorted
 * "name in path" strings, so the list's own order does not matter.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ExtremeCatalog.Tests
{
    // Quick Search, Advanced Search and Locate
    public class SearchTests : UiTest
    {
        /// <summary>
        /// Set by StartSearch from the NAME attributes of the first and second children of
        /// RootXMLNodes, in the order the volumes were added.
        /// </summary>
        private string first, second;

        // A catalog with two volumes; the search the sender opens, with this text typed in.
        private Search StartSearch(out MainForm form, string menu, string text)
        {
            form = StartMainForm();
            AddVolume(form, Volume("report1.txt", "docs/Report2.doc", "docs/other.txt"));
            AddVolume(form, Volume("music/report3.TXT", "x.doc"));
            XmlNode root = Get<XmlNode>(form, "RootXMLNodes");
            first = root.ChildNodes[0].Attributes["NAME"].Value;
            second = root.ChildNodes[1].Attributes["NAME"].Value;
            // One toolbar handler opens every kind of search, and the sender it is given, read
            // from the form member named by menu, picks quick or advanced.
            Handler(form, "SearchtoolStripButton_Click", Get<object>(form, menu));
            Search search = Get<Search>(form, "newSearch");
            Assert.True(search.Visible);
            Get<TextBox>(search, "SearchtextBox").Text = text;
            return search;
        }

        // name and path of each result
        private static string[] Results(Search search)
        {
            return Get<ListView>(search, "ResultlistView").Items.Cast<ListViewItem>()
                .Select(i => i.Text + " in " + i.SubItems[1].Text).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void QuickSearchListsEveryItemWhoseNameHasTheTextWithItsPath()
        {
            MainForm form;
            Search search = StartSearch(out form, "SearchtoolStripButton", "rEPort");
            // Quick search keeps the property choice off and matches names regardless of case:
            // "rEPort" finds report1.txt, Report2.doc and report3.TXT, but not other.txt or x.doc.
            Assert.False(Get<ComboBox>(search, "PropertycomboBox").Enabled);
            Click(search, "Find");
            Assert.Equal(new[] {
                "report1.txt in XCP Catalog\\" + first,
                "Report2.doc in XCP Catalog\\" + first + "\\docs",
                "report3.TXT in XCP Catalog\\" + second + "\\music" }, Results(search));
        }

        [Fact]
        public void AdvancedSearchFindsByTheChosenProperty()
        {
            MainForm form;
            Search search = StartSearch(out form, "advancedSearchToolStripMenuItem", ".doc");
            ComboBox property = Get<ComboBox>(search, "PropertycomboBox");
            property.SelectedItem = "Extension";
            Click(search, "Find");
            // Matched by Extension, ".doc" finds Report2.doc and x.doc and leaves out every .txt
            // file.
            Assert.Equal(new[] { "Report2.doc in XCP Catalog\\" + first + "\\docs", "x.doc in XCP Catalog\\" + second }, Results(search));
        }

        [Fact]
        public void LocateClosesTheSearchAndSelectsTheResultInTheMainWindow()
        {
            MainForm form;
            Search search = StartSearch(out form, "quickSearchToolStripMenuItem", "other");
            Click(search, "Find");
            Get<ListView>(search, "ResultlistView").Items[0].Selected = true;
            Click(search, "Locate in Catalog");
            Assert.True(search.IsDisposed);
            // Locate finishes through a timer on the main window, so messages are pumped until the
            // timer has stopped.
            Pump(() => !Get<Timer>(form, "timerLocate").Enabled);
            Assert.Equal("XCP Catalog\\" + first + "\\docs", Get<TreeView>(form, "treeViewXCP").SelectedNode.FullPath);
            Assert.Equal(new[] { "other.txt" }, Get<ListView>(form, "listViewXCP").SelectedItems.Cast<ListViewItem>().Select(i => i.Name).ToArray());
        }

        [Fact]
        public void AnEmptySearchSaysSo()
        {
            MainForm form;
            // Text of spaces only counts as empty.
            Search search = StartSearch(out form, "SearchtoolStripButton", "  ");
            Press("OK");
            Click(search, "Find");
            Assert.Contains(Seen, s => s.Contains("Please type the text to search for."));
            Assert.Empty(Get<ListView>(search, "ResultlistView").Items);
        }
    }
}
