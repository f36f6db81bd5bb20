/*
 * Holds every user preference of the catalog in public fields, saves them to an XML settings file,
 * and shows them in a preferences form with a collapsible side bar. The constructor loads the
 * fields from the file, first writing defaults if the file is absent, and then updatePrefrenceView
 * pushes the fields into the controls. The get methods read the controls back and writeToFile
 * saves the fields, so edited values must be copied into the fields before saving. Four string
 * flags hold "Open" or "Close" for the side-bar sections: the click handler flips one, and the
 * animate methods collapse any other open section before growing the chosen one. Other handlers
 * switch pages within a section, grey out control groups through their checkboxes, and edit the
 * include, text and image pattern lists.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.IO;
using System.Xml;
namespace ExtremeCatalog
{
    public partial class Preferences : Form
    {
        // settings file in the current folder, the same one MainForm and PasswordForm read
        public string settingsPath = Directory.GetCurrentDirectory() + @"\settingsXCP.xml";
        // temporary catalog file, deleted by MainForm when it closes
        public string databasePathDefault = Directory.GetCurrentDirectory() + @"\databaseXCP.xml";
        // side bar sections, all closed at start
        public string statusGeneral = "Close";
        /// <summary>
        /// Together with statusGeneral, these flags hold only "Open" or "Close" and are shared by
        /// the click, hover and animate methods. Before a section expands, its animate method sets
        /// every other "Open" flag to "Close", so after any click at most one section is open.
        /// </summary>
        public string statusFileTypes = "Close";
        public string statusDescription = "Close";
        public string statusRegistration = "Close";

        /// <summary>
        /// Report column keys in display order. The file stores them joined by '|', and
        /// setAppearanceViewList shows them as the checked entries of the appearance list.
        /// </summary>
        public string[] viewList;
        public bool DisplayBallonTips;
        public bool DisplayKeyboardShortcuts;
        /// <summary>
        /// Both delays are kept as the text of a domain up-down item, not as numbers. They are
        /// saved and restored through the control's Text exactly as shown.
        /// </summary>
        public string DelayTimeBefore;
        public string DelayAutoHideTime;
        public bool DisplayStatusBar;
        public bool Smoothness;
        public bool tipOftheDay;
        public bool deepScan;
        public bool EnableSecurity;
        /// <summary>
        /// Holds the shifted form that encryptPass produces, never the typed text. That is the form
        /// both the default and the file carry.
        /// </summary>
        public string Password;
        public bool includeListEnableDisable;
        /// <summary>
        /// Include and exclude entries are kept exactly as the input dialog returns them. Unlike
        /// the text and image patterns, they are not uppercased.
        /// </summary>
        public string[] includeList;
        public bool excludeListEnableDisable;
        public string[] excludeList;
        public bool ignoreZeroSizedFiles;
        public bool ignoreEmptyFolders;
        public bool ignoreHiddenFilesFolders;
        public bool ignoreRecycle;
        public bool textFilesDesEnable;
        /// <summary>
        /// The text and image pattern lists hold uppercase entries whenever they were added or
        /// edited through the form's buttons, for example "*.TXT".
        /// </summary>
        public string[] textFilesDes;
        public bool imageFilesDesEnable;
        public string[] imageFilesDes;
        /// <summary>
        /// userID is never written to the file. getuserID recomputes it from the processor on every
        /// construction.
        /// </summary>
        public string userID;
        public string userName;
        public string serialNumber;
        /// <summary>
        /// Derived rather than stored: the constructor sets it from whether serialNumber is
        /// non-empty.
        /// </summary>
        public bool registeredUser;

        /// <summary>
        /// Loads every preference from the settings file. When the file is missing (first start or
        /// after a Master Reset) the defaults are written to it first.
        /// </summary>
        public Preferences()
        {
            // Must run first. The default delay values are read from the up-down controls' item
            // lists, and updatePrefrenceView writes into controls that exist only after this call.
            InitializeComponent();
            // On the first-start path the fields are filled and written out, and then execution
            // falls through to the normal read below. Both paths therefore parse the same file.
            // The four ignore flags are not set here, so they keep their bool default of false and
            // are written as "False".
            if (!File.Exists(settingsPath))
            {
                viewList = new string[] { "NAME", "SIZE", "TYPE", "DATEMODIFIED" };
                DisplayBallonTips = DisplayKeyboardShortcuts = DisplayStatusBar = tipOftheDay = deepScan = true;
                // Takes the third and eighth designer items as the default delay text. The two
                // up-down lists must therefore hold at least three and eight entries, or the
                // indexer throws.
                DelayTimeBefore = (string)AppearanceBallonTipsBeforedomainUpDown.Items[2];
                DelayAutoHideTime = (string)AppearanceBallonTipsAfterdomainUpDown.Items[7];
                Smoothness = EnableSecurity = false;
                // Only the shifted form of the default password reaches the file, the same form
                // writeToFile saves for any other password.
                Password = encryptPass("password");
                includeListEnableDisable = excludeListEnableDisable = false;
                includeList = new string[0];
                excludeList = new string[0];
                textFilesDesEnable = imageFilesDesEnable = true;
                textFilesDes = new string[] { "*.TXT" };
                imageFilesDes = new string[] { "*.JPG", "*.JPEG", "*.BMP", "*.GIF", "*.PNG" };
                // An empty serial number makes registeredUser false below, so a fresh settings
                // file always starts unregistered.
                userName = serialNumber = "";
                writeToFile();
            }
            // Load throws if the file is not well-formed XML. Values are then fetched by element
            // name, so element order is free, but every name read below must be present with its
            // attribute or the constructor fails.
            XmlDocument settingsDocument = new XmlDocument();
            settingsDocument.Load(settingsPath);
            XmlNode root = settingsDocument.DocumentElement;
            viewList = readList(root, "viewList");
            // bool.Parse accepts the "True"/"False" text that bool.ToString writes, ignoring case.
            // Any other text throws a FormatException.
            DisplayBallonTips = bool.Parse(readSetting(root, "DisplayBallonTips", "Value"));
            DisplayKeyboardShortcuts = bool.Parse(readSetting(root, "DisplayKeyboardShortcuts", "Value"));
            DelayTimeBefore = readSetting(root, "DelayTimeBefore", "Value");
            DelayAutoHideTime = readSetting(root, "DelayAutoHideTime", "Value");
            DisplayStatusBar = bool.Parse(readSetting(root, "DisplayStatusBar", "Value"));
            Smoothness = bool.Parse(readSetting(root, "Smoothness", "Value"));
            tipOftheDay = bool.Parse(readSetting(root, "tipOftheDay", "Value"));
            deepScan = bool.Parse(readSetting(root, "deepScan", "Value"));
            // This flag lives under the attribute "EnableDisable", not "Value". writeToFile uses
            // the same attribute name, and the two must stay in step.
            EnableSecurity = bool.Parse(readSetting(root, "EnableSecurity", "EnableDisable"));
            // The password is read from the lowercase attribute "value". XML attribute names are
            // case-sensitive, so "Value" would not match what writeToFile produces.
            Password = readSetting(root, "Password", "value");
            includeListEnableDisable = bool.Parse(readSetting(root, "includeListEnableDisable", "Value"));
            includeList = readList(root, "includeList");
            excludeListEnableDisable = bool.Parse(readSetting(root, "excludeListEnableDisable", "Value"));
            excludeList = readList(root, "excludeList");
            ignoreZeroSizedFiles = bool.Parse(readSetting(root, "ignoreZeroSizedFiles", "Value"));
            ignoreEmptyFolders = bool.Parse(readSetting(root, "ignoreEmptyFolders", "Value"));
            ignoreHiddenFilesFolders = bool.Parse(readSetting(root, "ignoreHiddenFilesFolders", "Value"));
            ignoreRecycle = bool.Parse(readSetting(root, "ignoreRecycle", "Value"));
            textFilesDesEnable = bool.Parse(readSetting(root, "textFilesDesEnable", "Value"));
            textFilesDes = readList(root, "textFilesDes");
            imageFilesDesEnable = bool.Parse(readSetting(root, "imageFilesDesEnable", "Value"));
            imageFilesDes = readList(root, "imageFilesDes");
            userName = readSetting(root, "userName", "Value");
            serialNumber = readSetting(root, "serialNumber", "Value");
            // the serial is only stored by a successful registration
            registeredUser = serialNumber != "";
            // Computed from the hardware on each construction, so the registration page always
            // shows the ID of the current machine.
            userID = getuserID();
            // Runs last, so the controls show the values just loaded rather than the designer
            // defaults.
            updatePrefrenceView();
        }
        private string readSetting(XmlNode root, string name, string attribute)
        {
            // root[name] returns the first child element with that name, or null when there is
            // none. A missing element or attribute ends in a NullReferenceException, and the raw
            // attribute text is returned without trimming.
            return root[name].Attributes[attribute].Value;
        }
        // lists are kept in one attribute, their entries separated by '|'
        private string[] readList(XmlNode root, string name)
        {
            // Example: "*.JPG|*.PNG" gives {"*.JPG", "*.PNG"}, "A||B" gives {"A", "B"}, and ""
            // gives an empty array. An empty list therefore round-trips through writeToFile's
            // string.Join. An entry containing '|' cannot round-trip, because it is split into
            // pieces.
            return readSetting(root, name, "Value").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }
        /// <summary>
        /// Emits one empty element with a single attribute per setting, for example &lt;deepScan
        /// Value="True" /&gt;, which is the shape readSetting expects.
        /// </summary>
        private void writeSetting(XmlWriter writer, string name, string attribute, string value)
        {
            writer.WriteStartElement(name);
            writer.WriteAttributeString(attribute, value);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes every preference back to the settings file.
        /// </summary>
        public void writeToFile()
        {
            // Serializes the public fields, not the controls, so a control edit reaches the file
            // only after it is copied into its field. XmlWriter.Create replaces any existing file
            // at settingsPath.
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            // Indentation only affects layout. readSetting looks elements up by name, so
            // whitespace between them does not matter.
            XmlWriter writer = XmlWriter.Create(settingsPath, writerSettings);
            // Every setting becomes a child of the single XCPSettings root, which is the
            // DocumentElement the constructor reads from.
            writer.WriteStartElement("XCPSettings");
            // string.Join of {"NAME", "SIZE"} gives "NAME|SIZE", and of an empty array gives "",
            // which readList turns back into an empty array.
            writeSetting(writer, "viewList", "Value", string.Join("|", viewList));
            writeSetting(writer, "DisplayBallonTips", "Value", DisplayBallonTips.ToString());
            writeSetting(writer, "DisplayKeyboardShortcuts", "Value", DisplayKeyboardShortcuts.ToString());
            writeSetting(writer, "DelayTimeBefore", "Value", DelayTimeBefore);
            writeSetting(writer, "DelayAutoHideTime", "Value", DelayAutoHideTime);
            writeSetting(writer, "DisplayStatusBar", "Value", DisplayStatusBar.ToString());
            writeSetting(writer, "Smoothness", "Value", Smoothness.ToString());
            writeSetting(writer, "tipOftheDay", "Value", tipOftheDay.ToString());
            writeSetting(writer, "deepScan", "Value", deepScan.ToString());
            // Uses the attribute name "EnableDisable" so that the constructor's read of
            // EnableSecurity finds it.
            writeSetting(writer, "EnableSecurity", "EnableDisable", EnableSecurity.ToString());
            // Lowercase "value" matches the constructor's read of Password.
            writeSetting(writer, "Password", "value", Password);
            writeSetting(writer, "includeListEnableDisable", "Value", includeListEnableDisable.ToString());
            writeSetting(writer, "includeList", "Value", string.Join("|", includeList));
            writeSetting(writer, "excludeListEnableDisable", "Value", excludeListEnableDisable.ToString());
            writeSetting(writer, "excludeList", "Value", string.Join("|", excludeList));
            writeSetting(writer, "ignoreZeroSizedFiles", "Value", ignoreZeroSizedFiles.ToString());
            writeSetting(writer, "ignoreEmptyFolders", "Value", ignoreEmptyFolders.ToString());
            writeSetting(writer, "ignoreHiddenFilesFolders", "Value", ignoreHiddenFilesFolders.ToString());
            writeSetting(writer, "ignoreRecycle", "Value", ignoreRecycle.ToString());
            writeSetting(writer, "textFilesDesEnable", "Value", textFilesDesEnable.ToString());
            writeSetting(writer, "textFilesDes", "Value", string.Join("|", textFilesDes));
            writeSetting(writer, "imageFilesDesEnable", "Value", imageFilesDesEnable.ToString());
            writeSetting(writer, "imageFilesDes", "Value", string.Join("|", imageFilesDes));
            writeSetting(writer, "userName", "Value", userName);
            writeSetting(writer, "serialNumber", "Value", serialNumber);
            // Closes the root element. Flush and Close then complete the file on disk, which the
            // first-start path needs because the constructor loads the file right after calling
            // this method.
            writer.WriteEndElement();
            writer.Flush();
            writer.Close();
        }
        /// <summary>
        /// Stored form of a password: each character shifted up by 6 (PasswordForm shifts it back).
        /// </summary>
        public string encryptPass(string pass)
        {
            // Adds 6 to each UTF-16 code unit. For example, "ab" becomes "gh", and the length is
            // unchanged.
            char[] dummy = pass.ToCharArray();
            for (int i = 0; i < dummy.Length; i++)
            {
                dummy[i] = (char)(dummy[i] + 6);
            }
            return new string(dummy);
        }
        /// <summary>
        /// Returns the checked column keys in their display order.
        /// </summary>
        public string[] getAppearanceViewList()
        {
            // CheckedItems keeps list order, so the result follows the rows as currently arranged.
            // Copying into a string array works because setAppearanceViewList adds only strings.
            string[] items = new string[AppearanceViewlistcheckedListBox.CheckedItems.Count];
            AppearanceViewlistcheckedListBox.CheckedItems.CopyTo(items, 0);
            return items;
        }
        /// <summary>
        /// Puts the given keys first and checked, the other known keys after them unchecked.
        /// </summary>
        public void setAppearanceViewList(string[] temp)
        {
            // Snapshot the current keys before clearing, so unchecked keys can be re-added
            // afterward. Example: the list NAME, SIZE, TYPE, DATEMODIFIED with temp {"TYPE",
            // "NAME"} becomes TYPE✓, NAME✓, SIZE☐, DATEMODIFIED☐.
            string[] all = new string[AppearanceViewlistcheckedListBox.Items.Count];
            AppearanceViewlistcheckedListBox.Items.CopyTo(all, 0);
            AppearanceViewlistcheckedListBox.Items.Clear();
            // Every key in temp is added and checked, even one the list did not hold before, and a
            // key repeated in temp appears twice.
            foreach (string s in temp)
                AppearanceViewlistcheckedListBox.Items.Add(s, true);
            foreach (string s in all)
                if (Array.IndexOf(temp, s) < 0)
                    AppearanceViewlistcheckedListBox.Items.Add(s, false);
        }
        /// <summary>
        /// Each get/set pair below maps one field onto one control. A get returns the control's
        /// current state, which may differ from the field until the caller copies it back.
        /// </summary>
        public bool getDisplayBaloonTips()
        {
            return AppearanceBallonTipsDisplaycheckBox.Checked;
        }
        public void setDisplayBaloonTips(bool temp)
        {
            AppearanceBallonTipsDisplaycheckBox.Checked = temp;
        }
        public bool getDisplayKeyboardShortcuts()
        {
            return AppearanceBallonTipsKeyboardcheckBox.Checked;
        }
        public void setDisplayKeyboardShortcuts(bool temp)
        {
            AppearanceBallonTipsKeyboardcheckBox.Checked = temp;
        }
        /// <summary>
        /// Returns whatever text the up-down control shows. The value is stored as that text in
        /// DelayTimeBefore.
        /// </summary>
        public string getDelayTimeBefore()
        {
            return AppearanceBallonTipsBeforedomainUpDown.Text;
        }
        public void setDelayTimeBefore(string temp)
        {
            AppearanceBallonTipsBeforedomainUpDown.Text = temp;
        }
        public string getDelayAutoHideTime()
        {
            return AppearanceBallonTipsAfterdomainUpDown.Text;
        }
        public void setDelayAutoHideTime(string temp)
        {
            AppearanceBallonTipsAfterdomainUpDown.Text = temp;
        }
        public bool getDisplayStatusBar()
        {
            return AppearanceStatusBarcheckBox.Checked;
        }
        public void setDisplayStatusBar(bool temp)
        {
            AppearanceStatusBarcheckBox.Checked = temp;
        }
        public bool getSmoothness()
        {
            return AppearanceSmoothnesscheckBox.Checked;
        }
        public void setSmoothness(bool temp)
        {
            AppearanceSmoothnesscheckBox.Checked = temp;
        }
        public bool getEnableSecurity()
        {
            return SecurityEnableDisablecheckBox.Checked;
        }
        public void setEnableSecurity(bool temp)
        {
            SecurityEnableDisablecheckBox.Checked = temp;
        }
        public bool getincludeListEnableDisable()
        {
            return IncludeListcheckBox.Checked;
        }
        public void setincludeListEnableDisable(bool temp)
        {
            IncludeListcheckBox.Checked = temp;
        }
        /// <summary>
        /// Copying into a string array relies on every item being a string, which holds for items
        /// added by setincludeList and the include-list handler.
        /// </summary>
        public string[] getincludeList()
        {
            string[] items = new string[IncludeListlistBox.Items.Count];
            IncludeListlistBox.Items.CopyTo(items, 0);
            return items;
        }
        public void setincludeList(string[] temp)
        {
            // Replaces the whole contents, so the list box shows exactly the given array in its
            // order.
            IncludeListlistBox.Items.Clear();
            IncludeListlistBox.Items.AddRange(temp);
        }
        public bool getexcludeListEnableDisable()
        {
            return ExcludeListcheckBox.Checked;
        }
        public void setexcludeListEnableDisable(bool temp)
        {
            ExcludeListcheckBox.Checked = temp;
        }
        public string[] getexcludeList()
        {
            string[] items = new string[ExcludeListlistBox.Items.Count];
            ExcludeListlistBox.Items.CopyTo(items, 0);
            return items;
        }
        public void setexcludeList(string[] temp)
        {
            ExcludeListlistBox.Items.Clear();
            ExcludeListlistBox.Items.AddRange(temp);
        }
        public bool getignoreZeroSizedFiles()
        {
            return ExcludelistZerofilescheckBox.Checked;
        }
        public void setignoreZeroSizedFiles(bool temp)
        {
            ExcludelistZerofilescheckBox.Checked = temp;
        }
        public bool getignoreEmptyFolders()
        {
            return ExcludeListEmptyFoldercheckBox.Checked;
        }
        public void setignoreEmptyFolders(bool temp)
        {
            ExcludeListEmptyFoldercheckBox.Checked = temp;
        }
        public bool getignoreHiddenFilesFolders()
        {
            return ExcludeListHiddenFileFoldercheckBox.Checked;
        }
        public void setignoreHiddenFilesFolders(bool temp)
        {
            ExcludeListHiddenFileFoldercheckBox.Checked = temp;
        }
        public bool getignoreRecycle()
        {
            return ExcludeListRecyclecheckBox.Checked;
        }
        public void setignoreRecycle(bool temp)
        {
            ExcludeListRecyclecheckBox.Checked = temp;
        }
        public bool gettextFilesDesEnable()
        {
            return TextFilesCheckBox.Checked;
        }
        public void settextFilesDesEnable(bool temp)
        {
            TextFilesCheckBox.Checked = temp;
        }
        public string[] gettextFilesDes()
        {
            // Copies item by item with a cast to string, giving the same result as a CopyTo into a
            // string array.
            string[] items = new string[(this.TextFileslistBox.Items).Count];
            int i = 0;
            foreach (string item in TextFileslistBox.Items)
            {
                items[i++] = item;
            }
            return items;
        }
        public void settextFilesDes(string[] temp)
        {
            TextFileslistBox.Items.Clear();
            TextFileslistBox.Items.AddRange(temp);
        }
        public bool getimageFilesDesEnable()
        {
            return ImageFilescheckBox.Checked;
        }
        public void setimageFilesDesEnable(bool temp)
        {
            ImageFilescheckBox.Checked = temp;
        }
        public string[] getimageFilesDes()
        {
            string[] items = new string[(this.ImageFileslistBox.Items).Count];
            int i = 0;
            foreach (string item in ImageFileslistBox.Items)
            {
                items[i++] = item;
            }
            return items;
        }
        public void setimageFilesDes(string[] temp)
        {
            ImageFileslistBox.Items.Clear();
            ImageFileslistBox.Items.AddRange(temp);
        }
        /// <summary>
        /// Builds the ID shown on the registration page from the processorID of the first processor
        /// that WMI returns. If WMI returns no instances, the result is just "XCP".
        /// </summary>
        public string getuserID()
        {
            string uID = string.Empty;
            ManagementClass oMClass = new ManagementClass("win32_processor");
            ManagementObjectCollection oCol = oMClass.GetInstances();
            foreach (ManagementObject oMObject in oCol)
            {
                // uID is still empty on the first pass, and the break stops after it, so only the
                // first instance is used on a machine with several processors.
                if (uID == "")
                {
                    uID = oMObject.Properties["processorID"].Value.ToString();
                    break;
                }
            }
            char[] q = uID.ToCharArray();
            // Each character is shifted by 7. For example, an ID of "0A" becomes "7H", and the
            // method returns "XCP7H".
            for (int i = 0; i < q.Length; i++)
            {
                q[i] = (char)(q[i] + 7);
            }
            uID = "XCP" + new string(q);
            return uID;
        }
        public bool getTipOfDay()
        {
            return tipOfDaycheckBox.Checked;
        }
        public void setTipOfDay(bool temp)
        {
            tipOfDaycheckBox.Checked = temp;
        }
        public bool getDeepScan()
        {
            return DeepScancheckBox.Checked;
        }
        public void setDeepScan(bool temp)
        {
            DeepScancheckBox.Checked = temp;
        }
        /// <summary>
        /// Copies every field into its control, the reverse of the get methods. Because it is
        /// public, calling it again redisplays the stored values over any unsaved edits.
        /// </summary>
        public void updatePrefrenceView()
        {
            //update the Report Views under Apperance
            setAppearanceViewList(viewList);
            //update the Balloon Tips checkbox
            setDisplayBaloonTips(DisplayBallonTips);
            //update the Keyboard Shortcuts checkbox
            setDisplayKeyboardShortcuts(DisplayKeyboardShortcuts);
            //update the Delay Time Before
            setDelayTimeBefore(DelayTimeBefore);
            //update the Delay Auto Hide Time
            setDelayAutoHideTime(DelayAutoHideTime);
            //update the Display Status Bar
            setDisplayStatusBar(DisplayStatusBar);
            //update the Smooth Aimation
            setSmoothness(Smoothness);
            //Tips of the day
            setTipOfDay(tipOftheDay);
            //Deep Scan
            setDeepScan(deepScan);
            //update the Enable Security
            setEnableSecurity(EnableSecurity);
            //update the includeListEnableDisable
            setincludeListEnableDisable(includeListEnableDisable);
            //update the includeList
            setincludeList(includeList);
            //update the excludeListEnableDisable
            setexcludeListEnableDisable(excludeListEnableDisable);
            //update the excludeList
            setexcludeList(excludeList);
            //update the ignoreZeroSizedFiles
            setignoreZeroSizedFiles(ignoreZeroSizedFiles);
            //update the ignoreEmptyFolders
            setignoreEmptyFolders(ignoreEmptyFolders);
            // The hidden-file and recycle flags map onto two checkboxes inside the exclude-list
            // page.
            setignoreHiddenFilesFolders(ignoreHiddenFilesFolders);
            setignoreRecycle(ignoreRecycle);
            //update the textFilesDesEnable
            settextFilesDesEnable(textFilesDesEnable);
            //update the textFilesDes
            settextFilesDes(textFilesDes);
            //update the imageFilesDesEnable
            setimageFilesDesEnable(imageFilesDesEnable);
            //update the imageFilesDes
            setimageFilesDes(imageFilesDes);
            //Update User registration :registeredUser
            UserRegistrationIDtextBox.Text = userID;
            // The ID is always shown. Name, serial and the registered caption are filled only for
            // a registered user; otherwise those controls keep the text they already had.
            if (registeredUser)
            {
                UserRegistrationNametextBox.Text = userName;
                UserRegistrationSerialtextBox.Text = serialNumber;
                UserRegistrationFlaglabel.Text = "Registered\nVersion";
            }
            //Clear the password fields
            SecurityOldmaskedTextBox.Text = SecurityNewmaskedTextBox.Text = SecurityConfirmmaskedTextBox.Text = null;
            // The include-list controls take their enabled state from the stored field, not from
            // any change event, so they match the loaded setting right after construction.
            if (includeListEnableDisable)
            {
                IncludeListAddNewbutton.Enabled = true;
                IncludeListApplybutton.Enabled = true;
                IncludeListCancelbutton.Enabled = true;
                IncludeListEditbutton.Enabled = true;
                IncludeListlabel.Enabled = true;
                IncludeListlistBox.Enabled = true;
                IncludeListOKbutton.Enabled = true;
                IncludeListpictureBox.Enabled = true;
                IncludeListRemovebutton.Enabled = true;
            }
            else if (!includeListEnableDisable)
            {
                IncludeListAddNewbutton.Enabled = false;
                IncludeListApplybutton.Enabled = false;
                IncludeListCancelbutton.Enabled = false;
                IncludeListEditbutton.Enabled = false;
                IncludeListlabel.Enabled = false;
                IncludeListlistBox.Enabled = false;
                IncludeListOKbutton.Enabled = false;
                IncludeListpictureBox.Enabled = false;
                IncludeListRemovebutton.Enabled = false;
            }
            // This group also covers the four ignore checkboxes, so those options are greyed out
            // whenever the exclude list is disabled.
            if (excludeListEnableDisable)
            {
                ExcludeListAddNewbutton.Enabled = true;
                ExcludeListApplybutton.Enabled = true;
                ExcludeListCancelbutton.Enabled = true;
                ExcludeListEditbutton.Enabled = true;
                ExcludeListEmptyFoldercheckBox.Enabled = true;
                ExcludeListHiddenFileFoldercheckBox.Enabled = true;
                ExcludeListlistBox.Enabled = true;
                ExcludeListOKbutton.Enabled = true;
                ExcludeListRecyclecheckBox.Enabled = true;
                ExcludeListRemovebutton.Enabled = true;
                ExcludelistZerofilescheckBox.Enabled = true;
            }
            else if (!excludeListEnableDisable)
            {
                ExcludeListAddNewbutton.Enabled = false;
                ExcludeListApplybutton.Enabled = false;
                ExcludeListCancelbutton.Enabled = false;
                ExcludeListEditbutton.Enabled = false;
                ExcludeListEmptyFoldercheckBox.Enabled = false;
                ExcludeListHiddenFileFoldercheckBox.Enabled = false;
                ExcludeListlistBox.Enabled = false;
                ExcludeListOKbutton.Enabled = false;
                ExcludeListRecyclecheckBox.Enabled = false;
                ExcludeListRemovebutton.Enabled = false;
                ExcludelistZerofilescheckBox.Enabled = false;
            }
        }
        /// <summary>
        /// One handler serves all four section buttons and tells them apart by sender. Example:
        /// clicking General while File Types is open sets statusGeneral to "Open" and shows the
        /// Appearance page. animateGeneral("General") then closes File Types and expands General.
        /// </summary>
        private void GeneralButtonSideBar_Click(object sender, System.EventArgs e)
        {
            // Opening a section gives its button the selected image and resets the other three. It
            // shows only the section's first page, then animates.
            if (sender.Equals(GeneralButtonSideBar) & statusGeneral == "Close")
            {
                GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpSelect;
                FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpNormal;
                DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpNormal;
                RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpNormal;
                statusGeneral = "Open";
                AppearanceGroupBox.Visible = true;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateGeneral("General");
            }
            else if (sender.Equals(GeneralButtonSideBar) & statusGeneral == "Open")
            {
                // Closing hides every content page, so nothing is shown until another section is
                // opened.
                GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpNormal;
                statusGeneral = "Close";
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateGeneral("General");
            }
            else if (sender.Equals(FileTypesButtonSidebar) & statusFileTypes == "Close")
            {
                // Opening File Types shows its first page, the include list.
                FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpSelect;
                DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpNormal;
                RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpNormal;
                GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpNormal;
                statusFileTypes = "Open";
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = true;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateFileTypes("FileTypes");
            }
            else if (sender.Equals(FileTypesButtonSidebar) & statusFileTypes == "Open")
            {
                // Closing File Types hides all pages and collapses its side-bar box.
                FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpNormal;
                statusFileTypes = "Close";
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateFileTypes("FileTypes");
            }
            else if (sender.Equals(DescriptionButtonSideBar) & statusDescription == "Close")
            {
                // Opening Description shows the text-file page first.
                DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpSelect;
                RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpNormal;
                GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpNormal;
                FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpNormal;
                statusDescription = "Open";
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = true;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateDescription("Description");
            }
            else if (sender.Equals(DescriptionButtonSideBar) & statusDescription == "Open")
            {
                // Closing Description hides all pages and collapses its side-bar box.
                DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpNormal;
                statusDescription = "Close";
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateDescription("Description");
            }
            else if (sender.Equals(RegistrationButtonSideBar) & statusRegistration == "Close")
            {
                // Opening Registration shows the user-registration page first.
                RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpSelect;
                FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpNormal;
                DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpNormal;
                GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpNormal;
                statusRegistration = "Open";
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = true;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateRegistration("Registration");
            }
            else if (sender.Equals(RegistrationButtonSideBar) & statusRegistration == "Open")
            {
                // Closing Registration hides all pages and collapses its side-bar box.
                RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpNormal;
                statusRegistration = "Close";
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = false;
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = false;
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = false;
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
                animateRegistration("Registration");
            }
        }
        /// <summary>
        /// Collapses any other open section first, then grows or shrinks the General side-bar box
        /// and moves the three buttons below it by the same amount. The caller name stops the
        /// section that started the call from being closed again.
        /// </summary>
        private void animateGeneral(string caller)
        {
            // The flag is set to "Close" before the call, so the called method takes its collapse
            // branch. Passing "General" makes it skip closing General, which prevents the methods
            // from calling each other endlessly.
            if (statusFileTypes == "Open" & caller != "FileTypes")
            {
                statusFileTypes = "Close";
                animateFileTypes("General");
            }
            if (statusDescription == "Open" & caller != "Description")
            {
                statusDescription = "Close";
                animateDescription("General");
            }
            if (statusRegistration == "Open" & caller != "Registration")
            {
                statusRegistration = "Close";
                animateRegistration("General");
            }
            if (statusGeneral == "Open")
            {
                generalSideBarGroupBox.Visible = true;
                FileTypesSideBarGroupBox.Visible = false;
                DescriptionSideBarGroupBox.Visible = false;
                RegistrationSideBarGroupBox.Visible = false;
                // Grows 2 pixels per step while the height is at most 90. From a height of 5 that
                // takes 43 steps and ends at 91, and each button below moves down 86 pixels.
                while (generalSideBarGroupBox.Height <= 90)
                {
                    generalSideBarGroupBox.Height += 2;
                    FileTypesButtonSidebar.Top += 2;
                    DescriptionButtonSideBar.Top += 2;
                    RegistrationButtonSideBar.Top += 2;
                    // The side bar is repainted after each step only when Smoothness is false.
                    // Otherwise the loop runs without repainting, and the change shows once the
                    // handler returns.
                    if (!Smoothness)
                        SideBar.Refresh();
                }
            }
            else
            {
                // Shrinks 2 pixels per step while the height is above 5, so 91 returns to 5 in 43
                // steps and the buttons move back up by 86 pixels. This loop does not repaint
                // between steps.
                while (generalSideBarGroupBox.Height > 5)
                {
                    generalSideBarGroupBox.Height -= 2;
                    RegistrationButtonSideBar.Top -= 2;
                    DescriptionButtonSideBar.Top -= 2;
                    FileTypesButtonSidebar.Top -= 2;
                }
            }
        }
        /// <summary>
        /// Same pattern as animateGeneral for the File Types box. Only the Description and
        /// Registration buttons lie below it and move.
        /// </summary>
        private void animateFileTypes(string caller)
        {
            if (statusGeneral == "Open" & caller != "General")
            {
                statusGeneral = "Close";
                animateGeneral("FileTypes");
            }
            if (statusDescription == "Open" & caller != "Description")
            {
                statusDescription = "Close";
                animateDescription("FileTypes");
            }
            if (statusRegistration == "Open" & caller != "Registration")
            {
                statusRegistration = "Close";
                animateRegistration("FileTypes");
            }
            if (statusFileTypes == "Open")
            {
                generalSideBarGroupBox.Visible = false;
                FileTypesSideBarGroupBox.Visible = true;
                DescriptionSideBarGroupBox.Visible = false;
                RegistrationSideBarGroupBox.Visible = false;
                // From a height of 5, this grows to 91 in 43 steps of 2 pixels, moving the two
                // lower buttons down by 86 pixels.
                while (FileTypesSideBarGroupBox.Height <= 90)
                {
                    FileTypesSideBarGroupBox.Height += 2;
                    DescriptionButtonSideBar.Top += 2;
                    RegistrationButtonSideBar.Top += 2;
                    if (!Smoothness)
                        SideBar.Refresh();
                }
            }
            else
            {
                // Collapses back to 5 and raises the two lower buttons by the same total.
                while (FileTypesSideBarGroupBox.Height > 5)
                {
                    FileTypesSideBarGroupBox.Height -= 2;
                    RegistrationButtonSideBar.Top -= 2;
                    DescriptionButtonSideBar.Top -= 2;
                }
            }
        }
        /// <summary>
        /// Same pattern for the Description box. Only the Registration button lies below it.
        /// </summary>
        private void animateDescription(string caller)
        {
            if (statusGeneral == "Open" & caller != "General")
            {
                statusGeneral = "Close";
                animateGeneral("Description");
            }
            if (statusFileTypes == "Open" & caller != "FileTypes")
            {
                statusFileTypes = "Close";
                animateFileTypes("Description");
            }
            if (statusRegistration == "Open" & caller != "Registration")
            {
                statusRegistration = "Close";
                animateRegistration("Description");
            }
            if (statusDescription == "Open")
            {
                generalSideBarGroupBox.Visible = false;
                FileTypesSideBarGroupBox.Visible = false;
                DescriptionSideBarGroupBox.Visible = true;
                RegistrationSideBarGroupBox.Visible = false;
                // From 5, this grows to 91 in 43 steps, moving the Registration button down 86
                // pixels.
                while (DescriptionSideBarGroupBox.Height <= 90)
                {
                    DescriptionSideBarGroupBox.Height += 2;
                    RegistrationButtonSideBar.Top += 2;
                    if (!Smoothness)
                        SideBar.Refresh();
                }
            }
            else
            {
                while (DescriptionSideBarGroupBox.Height > 5)
                {
                    DescriptionSideBarGroupBox.Height -= 2;
                    RegistrationButtonSideBar.Top -= 2;
                }
            }
        }
        /// <summary>
        /// Same pattern for the last section. No button lies below this box, so only its height
        /// changes.
        /// </summary>
        private void animateRegistration(string caller)
        {
            if (statusGeneral == "Open" & caller != "General")
            {
                statusGeneral = "Close";
                animateGeneral("Registration");
            }
            if (statusFileTypes == "Open" & caller != "FileTypes")
            {
                statusFileTypes = "Close";
                animateFileTypes("Registration");
            }
            if (statusDescription == "Open" & caller != "Description")
            {
                statusDescription = "Close";
                animateDescription("Registration");
            }
            if (statusRegistration == "Open")
            {
                generalSideBarGroupBox.Visible = false;
                FileTypesSideBarGroupBox.Visible = false;
                DescriptionSideBarGroupBox.Visible = false;
                RegistrationSideBarGroupBox.Visible = true;
                // Has a taller limit than the other boxes: from 5, it grows to 137 after 66 steps
                // of 2 pixels.
                while (RegistrationSideBarGroupBox.Height <= 136)
                {
                    RegistrationSideBarGroupBox.Height += 2;
                    if (!Smoothness)
                        SideBar.Refresh();
                }
            }
            else
            {
                // Shrinks 137 back to 5 in 66 steps without repainting between them.
                while (RegistrationSideBarGroupBox.Height > 5)
                    RegistrationSideBarGroupBox.Height -= 2;
            }
        }

        /// <summary>
        /// Shows the hover image only for a closed section, so an open section keeps its selected
        /// image while the pointer is over it.
        /// </summary>
        private void GeneralButtonSideBar_MouseEnter(object sender, System.EventArgs e)
        {
            if (sender.Equals(GeneralButtonSideBar) & statusGeneral == "Close")
            {
                GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpOver;
            }
            else if (sender.Equals(FileTypesButtonSidebar) & statusFileTypes == "Close")
            {
                FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpOver;
            }
            else if (sender.Equals(DescriptionButtonSideBar) & statusDescription == "Close")
            {
                DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpOver;
            }
            else if (sender.Equals(RegistrationButtonSideBar) & statusRegistration == "Close")
            {
                RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpOver;
            }
        }

        /// <summary>
        /// Restores the normal image only for a closed section, again leaving an open section's
        /// selected image in place.
        /// </summary>
        private void GeneralButtonSideBar_MouseLeave(object sender, System.EventArgs e)
        {
            if (sender.Equals(GeneralButtonSideBar) & statusGeneral == "Close")
            {
                GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpNormal;
            }
            else if (sender.Equals(FileTypesButtonSidebar) & statusFileTypes == "Close")
            {
                FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpNormal;
            }
            else if (sender.Equals(DescriptionButtonSideBar) & statusDescription == "Close")
            {
                DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpNormal;
            }
            else if (sender.Equals(RegistrationButtonSideBar) & statusRegistration == "Close")
            {
                RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpNormal;
            }
        }

        /// <summary>
        /// One handler for the three Registration sub-buttons; each shows its own page and hides
        /// the other two.
        /// </summary>
        private void UserRegRegistrationSideBarbutton_Click(object sender, System.EventArgs e)
        {
            if (sender.Equals(UserRegRegistrationSideBarbutton))
            {
                UserRegistrationGroupBox.Visible = true;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = false;
            }
            else if (sender.Equals(UpdatesRegistrationSideBarbutton))
            {
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = true;
                AboutUsGroupBox.Visible = false;
            }
            else if (sender.Equals(AboutUsRegistrationSideBarbutton))
            {
                UserRegistrationGroupBox.Visible = false;
                UpdatesGroupBox.Visible = false;
                AboutUsGroupBox.Visible = true;
            }
        }

        /// <summary>
        /// Switches between the text-file and image-file pages of the Description section.
        /// </summary>
        private void TextFilesDescriptionSideBarButton_Click(object sender, System.EventArgs e)
        {
            if (sender.Equals(TextFilesDescriptionSideBarButton))
            {
                TextFilesroupBox.Visible = true;
                ImageFilesGroupBox.Visible = false;
            }
            else if (sender.Equals(ImageFilesDescriptionSideBarButton))
            {
                TextFilesroupBox.Visible = false;
                ImageFilesGroupBox.Visible = true;
            }
        }

        /// <summary>
        /// Switches between the include-list and exclude-list pages of the File Types section.
        /// </summary>
        private void IncludeListListFileTypesSideBarButton_Click(object sender, System.EventArgs e)
        {
            if (sender.Equals(IncludeListListFileTypesSideBarButton))
            {
                IncludeListGroupBox.Visible = true;
                ExcludeListGroupBox.Visible = false;
            }
            else if (sender.Equals(ExcludeListFileTypesSideBarButton))
            {
                IncludeListGroupBox.Visible = false;
                ExcludeListGroupBox.Visible = true;
            }
        }

        /// <summary>
        /// Switches between the Appearance and Security pages of the General section.
        /// </summary>
        private void AppearanceGeneralSideBarButton_Click(object sender, System.EventArgs e)
        {
            if (sender.Equals(AppearanceGeneralSideBarButton))
            {
                AppearanceGroupBox.Visible = true;
                SecurityGroupBox.Visible = false;
            }
            else if (sender.Equals(SecurityGeneralSideBarButton))
            {
                AppearanceGroupBox.Visible = false;
                SecurityGroupBox.Visible = true;
            }
        }

        /// <summary>
        /// Runs whenever Checked changes, including when settextFilesDesEnable sets a different
        /// value, and greys out or enables the whole text-pattern group to match.
        /// </summary>
        private void TextFilesCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!TextFilesCheckBox.Checked)
            {
                TextFileslabel1.Enabled = false;
                TextFileslabel2.Enabled = false;
                TextFilesTextBox.Enabled = false;
                TextFileslistBox.Enabled = false;
                TextFilesUpbutton.Enabled = false;
                TextFilesDownbutton.Enabled = false;
                TextFilesEditbutton.Enabled = false;
                TextFilesDeletebutton.Enabled = false;
                TextFilesAddbutton.Enabled = false;
            }
            else if (TextFilesCheckBox.Checked)
            {
                TextFileslabel1.Enabled = true;
                TextFileslabel2.Enabled = true;
                TextFilesTextBox.Enabled = true;
                TextFileslistBox.Enabled = true;
                TextFilesUpbutton.Enabled = true;
                TextFilesDownbutton.Enabled = true;
                TextFilesEditbutton.Enabled = true;
                TextFilesDeletebutton.Enabled = true;
                TextFilesAddbutton.Enabled = true;
            }
        }

        /// <summary>
        /// One handler for the five text-pattern buttons, each matched by sender. Since the sender
        /// equals only one button, at most one block runs per click.
        /// </summary>
        private void TextFilesAddbutton_Click(object sender, System.EventArgs e)
        {
            // A blank or whitespace-only entry is ignored. Otherwise the text is added uppercased
            // but untrimmed, so "*.log" becomes "*.LOG", and the input box is cleared for the next
            // entry.
            if (sender.Equals(TextFilesAddbutton) && TextFilesTextBox.Text.Trim() != "")
            {
                TextFileslistBox.Items.Add(TextFilesTextBox.Text.ToUpper());
                TextFilesTextBox.Text = null;
            }
            // Does nothing when no row is selected, because SelectedIndex is then -1.
            if (sender.Equals(TextFilesDeletebutton) && TextFileslistBox.SelectedIndex >= 0)
                TextFileslistBox.Items.RemoveAt(TextFileslistBox.SelectedIndex);
            if (sender.Equals(TextFilesUpbutton) && TextFileslistBox.SelectedIndex > 0)
            {
                // The index is read before RemoveAt, because RemoveAt shifts later items down.
                // Inserting at index - 1 then places the item one row higher.
                int index = TextFileslistBox.SelectedIndex;
                string s = (string)TextFileslistBox.SelectedItem;
                TextFileslistBox.Items.RemoveAt(index);
                TextFileslistBox.Items.Insert(index - 1, s);
                TextFileslistBox.SelectedIndex = index - 1;
            }
            // Example: in [A, B, C] with A selected, A moves to give [B, A, C] and index 1 is
            // selected. The last row cannot move down.
            if (sender.Equals(TextFilesDownbutton) & TextFileslistBox.SelectedIndex >= 0 && TextFileslistBox.SelectedIndex < TextFileslistBox.Items.Count - 1)
            {
                int index = TextFileslistBox.SelectedIndex;
                string s = (string)TextFileslistBox.SelectedItem;
                TextFileslistBox.Items.RemoveAt(index);
                TextFileslistBox.Items.Insert(index + 1, s);
                TextFileslistBox.SelectedIndex = index + 1;
            }
            // The index and item are read before the selection check, and with no selection
            // nothing changes. The edited row keeps its position and is replaced only when the
            // dialog returns OK, with its text uppercased.
            if (sender.Equals(TextFilesEditbutton))
            {

                int index = TextFileslistBox.SelectedIndex;
                string s = (string)TextFileslistBox.SelectedItem;
                if (TextFileslistBox.SelectedIndex >= 0)
                {
                    InputBox inputBox = new InputBox();
                    inputBox.showInputBox(null, s);
                    if (inputBox.InputDialogResult == DialogResult.OK)
                    {
                        TextFileslistBox.Items.RemoveAt(index);
                        TextFileslistBox.Items.Insert(index, inputBox.returnData.ToUpper());
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the text-pattern handler for the image list: uppercase adds, delete, move up,
        /// move down and edit, chosen by sender.
        /// </summary>
        private void ImageFilesAddbutton_Click(object sender, System.EventArgs e)
        {
            if (sender.Equals(ImageFilesAddbutton) && ImageFilestextBox.Text.Trim() != "")
            {
                ImageFileslistBox.Items.Add(ImageFilestextBox.Text.ToUpper());
                ImageFilestextBox.Text = null;
            }
            if (sender.Equals(ImageFilesDeletebutton) && ImageFileslistBox.SelectedIndex >= 0)
                ImageFileslistBox.Items.RemoveAt(ImageFileslistBox.SelectedIndex);
            // Example: in [A, B, C] with C selected, removing gives [A, B], inserting at 1 gives
            // [A, C, B], and index 1 is selected.
            if (sender.Equals(ImageFilesUpbutton) && ImageFileslistBox.SelectedIndex > 0)
            {
                int index = ImageFileslistBox.SelectedIndex;
                string s = (string)ImageFileslistBox.SelectedItem;
                ImageFileslistBox.Items.RemoveAt(index);
                ImageFileslistBox.Items.Insert(index - 1, s);
                ImageFileslistBox.SelectedIndex = index - 1;
            }
            // Moves down only when a row is selected and it is not the last one.
            if (sender.Equals(ImageFilesDownbutton) && ImageFileslistBox.SelectedIndex < ImageFileslistBox.Items.Count - 1 & ImageFileslistBox.SelectedIndex >= 0)
            {
                int index = ImageFileslistBox.SelectedIndex;
                string s = (string)ImageFileslistBox.SelectedItem;
                ImageFileslistBox.Items.RemoveAt(index);
                ImageFileslistBox.Items.Insert(index + 1, s);
                ImageFileslistBox.SelectedIndex = index + 1;
            }
            // Replaces the selected row in place with the uppercased dialog text, and only when
            // the dialog returns OK.
            if (sender.Equals(ImageFilesEditbutton))
            {

                int index = ImageFileslistBox.SelectedIndex;
                string s = (string)ImageFileslistBox.SelectedItem;
                if (ImageFileslistBox.SelectedIndex >= 0)
                {
                    InputBox inputBox = new InputBox();
                    inputBox.showInputBox(null, s);
                    if (inputBox.InputDialogResult == DialogResult.OK)
                    {
                        ImageFileslistBox.Items.RemoveAt(index);
                        ImageFileslistBox.Items.Insert(index, inputBox.returnData.ToUpper());
                    }

                }
            }
        }

        /// <summary>
        /// Runs whenever Checked changes, including through setimageFilesDesEnable, and greys out
        /// or enables every image-pattern control together.
        /// </summary>
        private void ImageFilescheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!ImageFilescheckBox.Checked)
            {
                ImageFileslabel1.Enabled = false;
                ImageFileslabel2.Enabled = false;
                ImageFilestextBox.Enabled = false;
                ImageFileslistBox.Enabled = false;
                ImageFilesUpbutton.Enabled = false;
                ImageFilesDownbutton.Enabled = false;
                ImageFilesEditbutton.Enabled = false;
                ImageFilesDeletebutton.Enabled = false;
                ImageFilesAddbutton.Enabled = false;
            }
            else if (ImageFilescheckBox.Checked)
            {
                ImageFileslabel1.Enabled = true;
                ImageFileslabel2.Enabled = true;
                ImageFilestextBox.Enabled = true;
                ImageFileslistBox.Enabled = true;
                ImageFilesUpbutton.Enabled = true;
                ImageFilesDownbutton.Enabled = true;
                ImageFilesEditbutton.Enabled = true;
                ImageFilesDeletebutton.Enabled = true;
                ImageFilesAddbutton.Enabled = true;
            }
        }

        /// <summary>
        /// Handles add, edit and remove for the include list. Entries are stored exactly as the
        /// dialog returns them, without the uppercasing the text and image lists apply.
        /// </summary>
        private void IncludeListAddNewbutton_Click(object sender, System.EventArgs e)
        {
            if (sender.Equals(IncludeListAddNewbutton))
            {
                InputBox frm = new InputBox();
                frm.showInputBox();
                // Adds an entry only when the dialog returns OK; any other result leaves the list
                // unchanged.
                if (frm.InputDialogResult == System.Windows.Forms.DialogResult.OK)
                    IncludeListlistBox.Items.Add(frm.returnData);
            }
            else if (sender.Equals(IncludeListEditbutton))
            {
                // The index is captured before RemoveAt, so the edited entry is reinserted in its
                // original row. Nothing changes unless the dialog returns OK.
                int index = IncludeListlistBox.SelectedIndex;
                string s = (string)IncludeListlistBox.SelectedItem;
                // The selection must point at an existing row. With no selection the index is -1
                // and the edit is skipped.
                if (IncludeListlistBox.SelectedIndex >= 0 & IncludeListlistBox.SelectedIndex < IncludeListlistBox.Items.Count)
                {
                    InputBox inputBox = new InputBox();
                    inputBox.showInputBox(null, s);
                    if (inputBox.InputDialogResult == DialogResult.OK)
                    {
                        IncludeListlistBox.Items.RemoveAt(index);
                        IncludeListlistBox.Items.Insert(index, inputBox.returnData);
                    }
                }
            }
            else if (sender.Equals(IncludeListRemovebutton) && IncludeListlistBox.SelectedIndex >= 0)
                IncludeListlistBox.Items.RemoveAt(IncludeListlistBox.SelectedIndex);
        }


    }
}
