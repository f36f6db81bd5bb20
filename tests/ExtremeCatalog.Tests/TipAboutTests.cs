/*
 * Starts the main window with answers queued for the Tip of the Day and About dialogs, checks what
 * they show, and restarts to see that unticking the tip's check box is stored.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ExtremeCatalog;
using Xunit;

namespace ExtremeCatalog.Tests
{
    // Tip of the Day and About
    public class TipAboutTests : UiTest
    {
        [Fact]
        public void StartShowsTipNextChangesItAndUntickingStopsItAtNextStart()
        {
            string first = null, second = null;
            bool catalogShown = true;
            Answer(f =>
            {
                // Read while the tip is open: a null RootXMLNodes means the tip appears before the
                // catalog is loaded.
                catalogShown = Get<XmlNode>(Application.OpenForms.OfType<MainForm>().First(), "RootXMLNodes") != null;
                first = Get<Label>(f, "TipTextlabel").Text;
                Click(f, "Next");
                second = Get<Label>(f, "TipTextlabel").Text;
                Get<CheckBox>(f, "TipShowcheckBox").Checked = false;
                Click(f, "Close");
            });
            MainForm form = StartMainForm();
            // Entries with the "tip:" prefix come from the tip dialog, and here the tip is the
            // first one recorded.
            Assert.StartsWith("tip: Tip of the Day", Seen[0]);
            Assert.False(catalogShown);
            Assert.NotEqual(first, second);
            // The unticked box reaches the Preferences instance held by the window.
            Assert.False(Get<Preferences>(form, "newCatalogSettings").tipOftheDay);
            form.Close();
            form.Dispose();

            Seen.Clear();
            StartMainForm();
            // After the first window is disposed, a fresh start shows no tip.
            Assert.DoesNotContain(Seen, s => s.StartsWith("tip:"));
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            MainForm form = StartMainForm();
            string text = null;
            Answer(f =>
            {
                text = f.Text + " " + MessageText(f);
                Click(f, "O K");
            });
            Handler(form, "aboutUsToolStripMenuItem_Click", null);
            Assert.Contains("Extreme Catalog Pro", text);
            // The expected text takes the assembly's own version number, so the check keeps
            // working when the version changes.
            Assert.Contains("Version " + typeof(MainForm).Assembly.GetName().Version, text);
        }
    }
}
