/*
 * Drives the Preferences dialog of a started main window through its private handlers. It checks
 * both the window and settingsXCP.xml in the test folder, which Setting reads from disk on every
 * call. Dialog answers and message-box presses are queued before the handler that shows them runs,
 * and Seen collects the messages shown. The password tests change the security page, then restart
 * the main window to meet the password prompt. The Master Reset test starts the program as a
 * separate mono process and drives it with xdotool, because that reset ends the process.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ExtremeCatalog;
using Xunit;

namespace ExtremeCatalog.Tests
{
    // The Preferences dialog and its settings file
    public class PreferencesTests : UiTest
    {
        private static Preferences Prefs(MainForm form)
        {
            // The main window holds its Preferences in the member newCatalogSettings, and the
            // tests edit that same instance, so its state carries across handler calls within one
            // test.
            return Get<Preferences>(form, "newCatalogSettings");
        }

        private string Setting(string name, string attribute)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(System.IO.Path.Combine(Folder, "settingsXCP.xml"));
            // Reads the file anew on each call, so it shows what was written to disk, not what the
            // dialog holds; a missing element makes the Attributes access throw
            // NullReferenceException, and a missing file makes Load throw.
            return doc.DocumentElement[name].Attributes[attribute].Value;
        }

        /// <summary>Runs the dialog's handler as a click on the named button would.</summary>
        private static void Click(Form prefs, string handler, string button)
        {
            // Passes the button as sender because one handler serves several buttons:
            // AppearanceOKbutton_Click is run for OK, Apply and Cancel, and the tests below rely
            // on it telling them apart by the sender.
            Handler(prefs, handler, Get<Button>(prefs, button));
        }

        [Fact]
        public void OptionsPreferencesOkWritesTheFileAndTheWindowFollowsCancelRestores()
        {
            MainForm form = StartMainForm();
            // The answer is set before the menu handler opens the dialog; it unticks the status
            // bar and the SIZE column, then presses OK from inside the dialog.
            Answer(f =>
            {
                Get<CheckBox>(f, "AppearanceStatusBarcheckBox").Checked = false;
                CheckedListBox columns = Get<CheckedListBox>(f, "AppearanceViewlistcheckedListBox");
                columns.SetItemChecked(columns.Items.IndexOf("SIZE"), false);
                Click(f, "AppearanceOKbutton_Click", "AppearanceOKbutton");
            });
            Handler(form, "preferencesToolStripMenuItem_Click", null);

            // Columns are stored as one '|'-joined list of keys in display order, so unticking
            // SIZE from NAME|SIZE|TYPE|DATEMODIFIED leaves NAME|TYPE|DATEMODIFIED.
            Assert.Equal("False", Setting("DisplayStatusBar", "Value"));
            Assert.Equal("NAME|TYPE|DATEMODIFIED", Setting("viewList", "Value"));
            Assert.False(Get<StatusStrip>(form, "statusStripXCP").Visible);
            // The main list view follows at once and shows each key under its display title, for
            // example DATEMODIFIED as Date Modified.
            Assert.Equal(new[] { "Name", "Type", "Date Modified" },
                Get<ListView>(form, "listViewXCP").Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());

            // Cancel puts the dialog back to the stored settings and writes nothing
            Preferences prefs = Prefs(form);
            Get<CheckBox>(prefs, "AppearanceStatusBarcheckBox").Checked = true;
            // The sender is the Cancel button, so the handler reloads the stored False into the
            // check box instead of saving the True just set.
            Click(prefs, "AppearanceOKbutton_Click", "AppearanceCancelbutton");
            Assert.False(Get<CheckBox>(prefs, "AppearanceStatusBarcheckBox").Checked);
            Assert.Equal("False", Setting("DisplayStatusBar", "Value"));

            // the next start loads what was written
            Assert.Equal(new[] { "NAME", "TYPE", "DATEMODIFIED" }, new Preferences().viewList);
        }

        /// <summary>Types the old, the new and the confirmed password in the Security page.</summary>
        private static void TypePasswords(Preferences prefs, string old, string password, string confirm)
        {
            Get<MaskedTextBox>(prefs, "SecurityOldmaskedTextBox").Text = old;
            Get<MaskedTextBox>(prefs, "SecurityNewmaskedTextBox").Text = password;
            Get<MaskedTextBox>(prefs, "SecurityConfirmmaskedTextBox").Text = confirm;
        }

        [Fact]
        public void PasswordSetIsAskedAtTheNextStart()
        {
            MainForm form = StartMainForm();
            Preferences prefs = Prefs(form);
            // This turns security on in the dialog only; the file's EnableDisable stays False
            // until a password change is accepted, as WrongOldPasswordIsRefused shows.
            prefs.setEnableSecurity(true);
            // The old password must match the stored one, which in a fresh folder is encryptPass
            // of "password".
            TypePasswords(prefs, "password", "secret", "secret");
            // Queues the OK answer for the message box that the next click shows.
            Press("OK");
            // Apply keeps the dialog instance in use, so the same prefs takes the second change
            // below.
            Click(prefs, "SecurityOKbutton_Click", "SecurityApplybutton");
            Assert.Contains(Seen, s => s.Contains("Your New password is successfully set."));
            Assert.Equal("True", Setting("EnableSecurity", "EnableDisable"));

            // OK changes it again: the old password now is the one just set
            Seen.Clear();
            TypePasswords(prefs, "secret", "secret2", "secret2");
            Press("OK");
            // OK goes through the same SecurityOKbutton_Click as Apply; afterwards the stored
            // value must equal encryptPass applied to the new text, not the text as typed.
            Click(prefs, "SecurityOKbutton_Click", "SecurityOKbutton");
            Assert.Contains(Seen, s => s.Contains("Your New password is successfully set."));
            Assert.Equal(prefs.encryptPass("secret2"), Setting("Password", "value"));
            // Closing and disposing the first window lets the next StartMainForm begin from the
            // settings file as a fresh start.
            form.Close();
            form.Dispose();

            Seen.Clear();
            // The prompt at the next start is answered with the last password set, through its
            // button1_Click handler.
            Answer(f =>
            {
                Get<TextBox>(f, "PasstextBox").Text = "secret2";
                Handler(f, "button1_Click", null);
            });
            StartMainForm();
            // Seen was cleared just before, so Seen[0] being the password prompt means it comes
            // before any other dialog at start.
            Assert.StartsWith("PasswordForm", Seen[0]);
        }

        [Fact]
        public void WrongOldPasswordIsRefused()
        {
            Preferences prefs = Prefs(StartMainForm());
            prefs.setEnableSecurity(true);
            TypePasswords(prefs, "not the password", "secret", "secret");
            Press("OK");
            Click(prefs, "SecurityOKbutton_Click", "SecurityApplybutton");
            Assert.Contains(Seen, s => s.Contains("Your Old password is not correct."));
            // A refused change writes nothing: security stays off in the file and the stored
            // password is still encryptPass of "password".
            Assert.Equal("False", Setting("EnableSecurity", "EnableDisable"));
            Assert.Equal(prefs.encryptPass("password"), Setting("Password", "value"));
        }

        [Fact]
        public void ShowAndHideWithNoColumnSelectedDoNothing()
        {
            Preferences prefs = Prefs(StartMainForm());
            CheckedListBox columns = Get<CheckedListBox>(prefs, "AppearanceViewlistcheckedListBox");
            foreach (string button in new[] { "AppearanceViewlistHidebutton", "AppearanceViewlistShowbutton" })
            {
                // selecting a shown column enables Hide, a hidden one Show; Cancel refills the list with none selected
                columns.SelectedIndex = button.EndsWith("Hidebutton") ? 0 : columns.Items.Count - 1;
                Click(prefs, "AppearanceOKbutton_Click", "AppearanceCancelbutton");
                // Cancel clears the selection but leaves the button enabled, so the click below
                // reaches the handler with SelectedIndex -1.
                Assert.Equal(-1, columns.SelectedIndex);
                Assert.True(Get<Button>(prefs, button).Enabled);
                // The Hide or Show button is passed as sender to AppearanceViewlistUpbutton_Click;
                // with no row selected it must neither move nor untick anything.
                Click(prefs, "AppearanceViewlistUpbutton_Click", button);
            }
            // After both clicks all four columns are still ticked, in their default order.
            Assert.Equal(new[] { "NAME", "SIZE", "TYPE", "DATEMODIFIED" }, columns.CheckedItems.Cast<string>().ToArray());
        }

        [Fact]
        public void MadeUpSerialIsNotAValidSerial()
        {
            Preferences prefs = Prefs(StartMainForm());
            Get<TextBox>(prefs, "UserRegistrationSerialtextBox").Text = "XCP1234ABCD";
            Press("OK");
            Handler(prefs, "UserRegistrationRegisterbutton_Click", null);
            Assert.Contains(Seen, s => s.Contains("Not a valid Serial."));
            // The refused serial leaves serialNumber blank in the file and the dialog
            // unregistered.
            Assert.Equal("", Setting("serialNumber", "Value"));
            Assert.False(prefs.registeredUser);
        }

        /// <summary>Runs xdotool, which drives the program started as its own process, and answers what it prints.</summary>
        private static string Xdotool(string args)
        {
            // Standard output is read to the end before WaitForExit, so a full pipe cannot stall
            // the child; for a search the trimmed text is a window id, or empty when nothing
            // matched.
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }

        /// <summary>
        /// Waits (at most 20 seconds) for the program's window with this title and moves the pointer onto it, so that
        /// keys reach the program.
        /// </summary>
        private static string Window(Process program, string title)
        {
            string id = "";
            // Polls up to 100 times, 200 ms apart, about 20 seconds in all; the title is anchored
            // with ^ and $ so that "Xcp Message" does not also match "Xcp Warning Message".
            for (int i = 0; i < 100 && id == ""; i++, Thread.Sleep(200))
                id = Xdotool("search --onlyvisible --pid " + program.Id + " --name \"^" + title + "$\"");
            // A window not found in time fails the test with its title, instead of sending keys to
            // whatever else has the pointer.
            Assert.True(id != "", title + " is not shown");
            // a window is mapped before the program has drawn it and given it the focus
            Thread.Sleep(500);
            Xdotool("mousemove --window " + id + " 100 100");
            return id;
        }

        [Fact]
        public void MasterResetEndsTheProgramAndTheNextStartHasTheDefaults()
        {
            Preferences prefs = new Preferences();
            // A non-default value is written first, so the final check shows that Master Reset put
            // the default True back.
            prefs.setDeepScan(false);
            // Apply runs through the same handler as OK and writes deepScan False to the file.
            Click(prefs, "AppearanceOKbutton_Click", "AppearanceApplybutton");
            Assert.Equal("False", Setting("deepScan", "Value"));

            // Master Reset ends the process, so the program runs as its own process here, as the README starts it.
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(MainForm).Assembly.Location + "\"") { UseShellExecute = false, WorkingDirectory = Folder });
            try
            {
                // Escape closes the tip shown at start so the main window gets the keys that
                // follow.
                Window(program, "Tip of the Day");
                Xdotool("key Escape");
                Window(program, "Extreme Catalog Pro");
                // alt+o then p open Preferences from the menu bar.
                Xdotool("key alt+o p");
                // the sidebar's General, then Security, then Master Reset
                string preferences = Window(program, "Preferences");
                // The points are relative to the dialog's top-left, so a layout change in the
                // dialog moves these targets; the pause lets each page draw before the next click.
                foreach (string point in new[] { "90 30", "90 125", "262 264" })
                {
                    Xdotool("mousemove --window " + preferences + " " + point + " click 1");
                    Thread.Sleep(500);
                }
                Window(program, "Xcp Warning Message");
                // y answers the reset warning, and Return then dismisses the message that follows.
                Xdotool("key y");
                Window(program, "Xcp Message");
                Xdotool("key Return");
                // Waits up to 20 seconds for the process to end by itself.
                Assert.True(program.WaitForExit(20000), "the program still runs after Master Reset");
            }
            finally
            {
                // Kills a program still running after a failure, so it cannot outlive the test.
                if (!program.HasExited)
                    program.Kill();
            }
            // The reset deleted the settings file, so the in-process start below writes a new one
            // whose deepScan is the default True.
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(Folder, "settingsXCP.xml")));
            Assert.True(Get<bool>(StartMainForm(), "DeepScan"));
            Assert.Equal("True", Setting("deepScan", "Value"));
        }
    }
}
