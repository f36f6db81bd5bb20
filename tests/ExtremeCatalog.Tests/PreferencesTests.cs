using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ExtremeCatalog;
using Xunit;

namespace ExtremeCatalog.Tests
{
    // issue 5: the Preferences dialog and its settings file
    public class PreferencesTests : UiTest
    {
        private static Preferences Prefs(MainForm form)
        {
            return Get<Preferences>(form, "newCatalogSettings");
        }

        private string Setting(string name, string attribute)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(System.IO.Path.Combine(Folder, "settingsXCP.xml"));
            return doc.DocumentElement[name].Attributes[attribute].Value;
        }

        /// <summary>Runs the dialog's handler as a click on the named button would.</summary>
        private static void Click(Form prefs, string handler, string button)
        {
            Handler(prefs, handler, Get<Button>(prefs, button));
        }

        [Fact]
        public void OptionsPreferencesOkWritesTheFileAndTheWindowFollowsCancelRestores()
        {
            MainForm form = StartMainForm();
            Answer(f =>
            {
                Get<CheckBox>(f, "AppearanceStatusBarcheckBox").Checked = false;
                CheckedListBox columns = Get<CheckedListBox>(f, "AppearanceViewlistcheckedListBox");
                columns.SetItemChecked(columns.Items.IndexOf("SIZE"), false);
                Click(f, "AppearanceOKbutton_Click", "AppearanceOKbutton");
            });
            Handler(form, "preferencesToolStripMenuItem_Click", null);

            Assert.Equal("False", Setting("DisplayStatusBar", "Value"));
            Assert.Equal("NAME|TYPE|DATEMODIFIED", Setting("viewList", "Value"));
            Assert.False(Get<StatusStrip>(form, "statusStripXCP").Visible);
            Assert.Equal(new[] { "Name", "Type", "Date Modified" },
                Get<ListView>(form, "listViewXCP").Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());

            // Cancel puts the dialog back to the stored settings and writes nothing
            Preferences prefs = Prefs(form);
            Get<CheckBox>(prefs, "AppearanceStatusBarcheckBox").Checked = true;
            Click(prefs, "AppearanceOKbutton_Click", "AppearanceCancelbutton");
            Assert.False(Get<CheckBox>(prefs, "AppearanceStatusBarcheckBox").Checked);
            Assert.Equal("False", Setting("DisplayStatusBar", "Value"));

            // the next start loads what was written
            Assert.Equal(new[] { "NAME", "TYPE", "DATEMODIFIED" }, new Preferences().viewList);
        }

        [Fact]
        public void PasswordSetIsAskedAtTheNextStart()
        {
            MainForm form = StartMainForm();
            Preferences prefs = Prefs(form);
            prefs.setEnableSecurity(true);
            Get<MaskedTextBox>(prefs, "SecurityOldmaskedTextBox").Text = "password";
            Get<MaskedTextBox>(prefs, "SecurityNewmaskedTextBox").Text = "secret";
            Get<MaskedTextBox>(prefs, "SecurityConfirmmaskedTextBox").Text = "secret";
            Press("OK");
            Click(prefs, "SecurityOKbutton_Click", "SecurityApplybutton");
            Assert.Contains(Seen, s => s.Contains("Your New password is successfully set."));
            Assert.Equal("True", Setting("EnableSecurity", "EnableDisable"));
            form.Close();
            form.Dispose();

            Seen.Clear();
            Answer(f =>
            {
                Get<TextBox>(f, "PasstextBox").Text = "secret";
                Handler(f, "button1_Click", null);
            });
            StartMainForm();
            Assert.StartsWith("PasswordForm", Seen[0]);
        }

        [Fact]
        public void WrongOldPasswordIsRefused()
        {
            Preferences prefs = Prefs(StartMainForm());
            prefs.setEnableSecurity(true);
            Get<MaskedTextBox>(prefs, "SecurityOldmaskedTextBox").Text = "not the password";
            Get<MaskedTextBox>(prefs, "SecurityNewmaskedTextBox").Text = "secret";
            Get<MaskedTextBox>(prefs, "SecurityConfirmmaskedTextBox").Text = "secret";
            Press("OK");
            Click(prefs, "SecurityOKbutton_Click", "SecurityApplybutton");
            Assert.Contains(Seen, s => s.Contains("Your Old password is not correct."));
            Assert.Equal("False", Setting("EnableSecurity", "EnableDisable"));
            Assert.Equal(prefs.encryptPass("password"), Setting("Password", "value"));
        }

        [Fact]
        public void MadeUpSerialIsNotAValidSerial()
        {
            Preferences prefs = Prefs(StartMainForm());
            Get<TextBox>(prefs, "UserRegistrationSerialtextBox").Text = "XCP1234ABCD";
            Press("OK");
            Handler(prefs, "UserRegistrationRegisterbutton_Click", null);
            Assert.Contains(Seen, s => s.Contains("Not a valid Serial."));
            Assert.Equal("", Setting("serialNumber", "Value"));
            Assert.False(prefs.registeredUser);
        }

        [Fact]
        public void MasterResetGivesTheDefaultsAtTheNextStart()
        {
            Preferences prefs = Prefs(StartMainForm());
            prefs.setDeepScan(false);
            Click(prefs, "AppearanceOKbutton_Click", "AppearanceApplybutton");
            Assert.Equal("False", Setting("deepScan", "Value"));

            Press("Yes");
            Press("OK");
            Handler(prefs, "SecurityMasterbutton_Click", null);
            // the handler ends with Application.Exit: take the quit message it posts, which no message loop ends on here
            Application.DoEvents();
            Assert.Contains(Seen, s => s.Contains("successfully set to its default state"));
            Assert.True(Get<bool>(StartMainForm(), "DeepScan"));
            Assert.Equal("True", Setting("deepScan", "Value"));
        }
    }
}
