/*
 * Builds the catalog's main window and the steps that add drives, folders and files to the open
 * catalog. The constructor loads the settings XML from the working directory, shows the password
 * dialog when security is enabled, compares a stored serial with one derived from the processor
 * ID, applies view settings, and seeds the two image lists together with ExtArray. Helper methods
 * turn a file on disk into attribute strings (Base64 icons and thumbnails, comments, readable
 * sizes, attribute names). The add handlers build a Volume, FOLDER or FILE element on fileDoc,
 * fill it, append it to RootXMLNodes and clear SAVED. A volume is added on mergeThread, with its
 * dialogs marshalled to the UI thread, while folders and files are added on the UI thread and then
 * call RefreshCatalog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Management;
using System.Threading;
using System.Xml;
using System.Diagnostics;
using Shell32;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Media;
namespace ExtremeCatalog
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Keys kept parallel to smallimageList and largeimageList: the position of a key is the
        /// index of its icon in both lists. Any code that adds an image must add one to each list
        /// and then append exactly one key here, or every later index is off by one.
        /// </summary>
        public ArrayList ExtArray = new ArrayList();

        /// <summary>
        /// It holds a Base64 PNG of the None resource, built in the constructor. It is the
        /// THUMBNAIL of every volume and folder, and the default that getFileThumbnail returns.
        /// </summary>
        private string FolderThumbString = ""; //stores the folder thumbnail image
        /// <summary>
        /// Base64 icon data for icon 2 of Shell32.dll, built in the constructor.
        /// returnExeIconString returns it when a file's own icon can't be extracted.
        /// </summary>
        private string exeIconString = "";
        /// <summary>
        /// True means the next click of the eject button sends the open command; each click flips
        /// it.
        /// </summary>
        private bool CDCLOSE = true;
        /// <summary>
        /// Every add method sets this to false to mark the catalog as changed.
        /// </summary>
        private bool SAVED = true;
        private string SORT = "None";
        private bool DeepScan = true;
        private string zipStatus = "None";
        /// <summary>
        /// The path is built from the working directory at startup, not from the executable's
        /// folder, and the constructor loads it.
        /// </summary>
        private string settingsPath = Directory.GetCurrentDirectory() + @"\settingsXCP.xml";
        private string helpFile = Directory.GetCurrentDirectory() + @"\help.chm";
        private string progressString = "";
        /// <summary>
        /// addVolume resets and restarts this stopwatch when a merge begins.
        /// </summary>
        private Stopwatch stWatch = new Stopwatch();
        private int updatingNodeKey = -1;
        private string updateType = "";

        #region FeildsDefinations and Constructors

        //Catalog Constructor
        public MainForm()
        {
            // This must run first, because every line below uses the designer's controls.
            InitializeComponent();
            newCatalogSettings = new Preferences(); //CatalogSettings Class
            // Both context menus stay disabled until enableCatalog turns them on for an open
            // catalog.
            contextMenuStripXCP.Enabled = false;
            treeViewcontextMenuStrip.Enabled = false;

            #region Registration Information

            // security section contains password and serialnumber having id EnableSecurity and serialNumber

            //reading security elements and checking if the serial has been obtained or not

            //Loads Settings XMl file
            XmlDocument settingsDocument = new XmlDocument();
            // Precondition: XmlDocument.Load throws when the file is missing or malformed, so the
            // form cannot be built without a readable settings file.
            settingsDocument.Load(settingsPath);
            XmlNode settingsRootNode = settingsDocument.DocumentElement;

            //checks if the security is set to enabled-> display password cheking window
            foreach (XmlNode settingsSiblingNode in settingsRootNode.ChildNodes)
            {
                // bool.Parse accepts only "True" or "False", in any case, and throws on other
                // text. Only the first enabled EnableSecurity element shows the dialog, and then
                // the loop stops.
                if (settingsSiblingNode.Name == "EnableSecurity" && bool.Parse(settingsSiblingNode.Attributes["EnableDisable"].Value))
                {
                    PasswordForm pform = new PasswordForm(settingsPath);
                    // ShowDialog blocks the constructor until the password form closes.
                    pform.ShowDialog();
                    break;
                }
            }

            //checks if the serial number is successfully decrypted one is same with the processor serial id
            //based on it registers or unregisters
            foreach (XmlNode settingsSiblingNode in settingsRootNode.ChildNodes)
            {
                // Each serialNumber element is checked in turn. A match sets Registered and stops
                // the loop, and a mismatch sets it to false and goes on, so any one matching
                // element registers the program.
                if (settingsSiblingNode.Name == "serialNumber")
                {

                    string serialNumber = string.Empty;

                    //extreme management object using wmi to get serial number of preocssesor
                    ManagementClass mc = new ManagementClass("win32_processor");
                    // The WMI query enumerates Win32_Processor instances, and only the first
                    // instance's processorID is used.
                    ManagementObjectCollection insts = mc.GetInstances();
                    foreach (ManagementObject inst in insts)
                    {
                        // serialNumber starts empty, so the first instance is always taken and the
                        // loop ends at once.
                        if (serialNumber == "")
                        {
                            serialNumber = inst.Properties["processorID"].Value.ToString();
                            break;
                        }
                    }

                    //encryption procedures to be followed
                    char[] pserialNumber = serialNumber.ToCharArray();
                    // The expected value is the processor ID with each character shifted up by 7
                    // code points.
                    for (int i = 0; i < pserialNumber.Length; i++)
                    {
                        pserialNumber[i] = (char)(pserialNumber[i] + 7);
                    }

                    // decrypting the serial number
                    string serialNo = settingsSiblingNode.Attributes["Value"].Value;
                    // The stored value loses its first three characters. The rest is shifted by +5
                    // at even positions and +2 at odd positions. A value shorter than three
                    // characters is compared as it stands.
                    if (serialNo.Length >= 3)
                    {
                        serialNo = serialNo.Substring(3);
                        char[] tpserialNo = serialNo.ToCharArray();
                        for (int i = 0; i < tpserialNo.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                tpserialNo[i] = (char)(tpserialNo[i] + 5);
                            }
                            else
                            {
                                tpserialNo[i] = (char)(tpserialNo[i] + 2);
                            }
                        }
                        serialNo = new string(tpserialNo);
                    }

                    //checks the condition{generated serial number = decrypted serial no}
                    if (serialNo == new string(pserialNumber)) // authenticating the serial no...
                    {
                        Registered = true;
                        break;
                    }
                    else
                    {
                        Registered = false;
                    }
                }
            }

            //calling the visibility method after checking the authentication for registered or unregistered version
            if (Registered)
            {
                // Otherwise the label stays visible, as set in the designer.
                Unregisterlabel.Visible = false; //make the registration label invisible if registration is successful
            }

            #endregion Registration Information

            #region Settings Section

            // the appearance settings, applied again when Preferences closes
            applySettings();

            //adding the imagelist for the columns section
            smallimageList.Images.Add(Properties.Resources.ascend);
            // The order of these eight paired adds fixes the indices 0 to 7: ascend 0, descend 1,
            // none 2, File Folder 3, Fixed 4, cd 5, floppy 6 and logo 7. ReturnIconByExtension
            // finds these keys in ExtArray and never looks them up in the registry.
            largeimageList.Images.Add(Properties.Resources.ascend);
            ExtArray.Add("ascend");
            smallimageList.Images.Add(Properties.Resources.descend);
            largeimageList.Images.Add(Properties.Resources.descend);
            ExtArray.Add("descend");
            smallimageList.Images.Add(Properties.Resources.ColNone);
            largeimageList.Images.Add(Properties.Resources.ColNone);
            ExtArray.Add("none");
            smallimageList.Images.Add(Properties.Resources.foldersmall);
            // Folders, drives, CDs and floppies use a different image for small and large icons.
            // The ascend, descend, none and logo rows use the same image in both lists.
            largeimageList.Images.Add(Properties.Resources.folderBig);
            ExtArray.Add("File Folder");
            smallimageList.Images.Add(Properties.Resources.hardDrivesmall);
            largeimageList.Images.Add(Properties.Resources.hardDrive);
            ExtArray.Add("Fixed");
            smallimageList.Images.Add(Properties.Resources.cdDrivesmall);
            largeimageList.Images.Add(Properties.Resources.cd);
            ExtArray.Add("cd");
            smallimageList.Images.Add(Properties.Resources.floppyDriveSmall);
            largeimageList.Images.Add(Properties.Resources.floppyDrive);
            ExtArray.Add("floppy");
            smallimageList.Images.Add(Properties.Resources.logoLarge);
            largeimageList.Images.Add(Properties.Resources.logoLarge);
            ExtArray.Add("logo");

            #endregion Settings Section

            //these give images and icons to be used as thumbnail for textfile, folders, harddrives, cdd drives, floppydrives
            Image FolderThumb = Properties.Resources.None;
            // The image is encoded as PNG in memory and then as Base64, so it can be stored as an
            // XML attribute string.
            MemoryStream ms = new MemoryStream();
            FolderThumb.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            byte[] imageBytes = ms.ToArray();
            FolderThumbString = Convert.ToBase64String(imageBytes);

            // This is icon index 2 of Shell32.dll. It is saved in icon format, not PNG, and
            // becomes the fallback for executables.
            IntPtr exeIconPtr = ExtractIcon(IntPtr.Zero, "Shell32.dll", 2);
            Icon exeIcon = Icon.FromHandle(exeIconPtr);
            ms = new MemoryStream();
            exeIcon.Save(ms);
            imageBytes = ms.ToArray();
            exeIconString = Convert.ToBase64String(imageBytes);
        }

        // applies the appearance settings of newCatalogSettings: at start and after Preferences
        private void applySettings()
        {
            // DeepScan is copied from the settings on each call, so a change made in Preferences
            // takes effect the next time this runs.
            DeepScan = newCatalogSettings.deepScan; // deafult setting

            // view settings
            listViewXCP.Columns.Clear();

            //creating the listview columns based upon the settings
            foreach (string s in newCatalogSettings.viewList)
            {
                // The column key is the raw setting name, for example "DATEMODIFIED", and the
                // header text is "Date Modified", at 150 pixels wide. A name that returnColHeader
                // doesn't know gets a blank header.
                listViewXCP.Columns.Add(s, returnColHeader(s), 150);
            }

            // This is the tile size used when the list view shows tiles.
            listViewXCP.TileSize = new Size(180, 100);

            //baloon tips settings
            if (!newCatalogSettings.DisplayBallonTips)
            {
                // With tips off, the tooltip is only deactivated; its delays keep their last
                // values.
                disableBalloonTips();
            }
            else
            {
                enableBalloonTips();
            }

            //keyboard shortcuts settings
            if (newCatalogSettings.DisplayKeyboardShortcuts)
            {
                // These methods only change tooltip texts to show or hide the key hints. They
                // don't bind or unbind any keys.
                enableKeyShortcuts();
            }
            else
            {
                disableKeyShortcuts();
            }

            //displaying the status information
            if (newCatalogSettings.DisplayStatusBar)
            {
                // The status strip's visibility follows the DisplayStatusBar setting on every
                // call.
                statusStripXCP.Visible = true;
            }
            else
            {
                statusStripXCP.Visible = false;
            }
        }

        #endregion FeildsDefinations and Constructors

        #region EnableDisableProperities

        // methods for enabling ,disabling the tools and shortcuts avaliable in the catalog

        private void enableKeyShortcuts()
        {
            // Each hint is appended only when shortcuts are enabled; disableKeyShortcuts writes
            // the same texts without them.
            NewtoolStripButton.ToolTipText = "New (Ctrl + N)";
            OpentoolStripButton.ToolTipText = "Open (Ctrl + O)";
            SavetoolStripButton.ToolTipText = "Save (Ctrl + S)";
            addVolumeToolStripMenuItem.ToolTipText = "Add Volume (F10)";
            addFolderToolStripMenuItem.ToolTipText = "Add Folder (F11)";
            addFileToolStripMenuItem.ToolTipText = "Add File (F12)";

            // The split button's Text is copied from the chosen drop-down item in
            // addVolumeToolStripMenuItem_Click. These three strings must therefore equal the
            // items' Text, or the button keeps its old tooltip.
            if (ADDtoolStripSplitButtonXCP.Text == "Add Volume")
                ADDtoolStripSplitButtonXCP.ToolTipText = "Add Volume (F10)";

            if (ADDtoolStripSplitButtonXCP.Text == "Add Folder")
                ADDtoolStripSplitButtonXCP.ToolTipText = "Add Folder (F11)";

            if (ADDtoolStripSplitButtonXCP.Text == "Add File")
                ADDtoolStripSplitButtonXCP.ToolTipText = "Add File (F12)";
        }

        private void disableKeyShortcuts()
        {
            // These texts mirror enableKeyShortcuts without the key hints, and the split-button
            // checks below follow the same three-mode rule.
            NewtoolStripButton.ToolTipText = "New";
            OpentoolStripButton.ToolTipText = "Open";
            SavetoolStripButton.ToolTipText = "Save";
            addVolumeToolStripMenuItem.ToolTipText = "Add Volume";
            addFolderToolStripMenuItem.ToolTipText = "Add Folder";
            addFileToolStripMenuItem.ToolTipText = "Add File";

            if (ADDtoolStripSplitButtonXCP.Text == "Add Volume")
                ADDtoolStripSplitButtonXCP.ToolTipText = "Add Volume";

            if (ADDtoolStripSplitButtonXCP.Text == "Add Folder")
                ADDtoolStripSplitButtonXCP.ToolTipText = "Add Folder";

            if (ADDtoolStripSplitButtonXCP.Text == "Add File")
                ADDtoolStripSplitButtonXCP.ToolTipText = "Add File";
        }

        private void enableBalloonTips()
        {
            XCPtoolTip.Active = true;
            // Int32.Parse throws a FormatException when a delay setting is not a whole number.
            // ToolTip reads both values as milliseconds.
            XCPtoolTip.InitialDelay = Int32.Parse(newCatalogSettings.DelayTimeBefore);
            XCPtoolTip.AutoPopDelay = Int32.Parse(newCatalogSettings.DelayAutoHideTime);
        }

        private void disableBalloonTips()
        {
            XCPtoolTip.Active = false;
        }

        /// <summary>
        /// Maps the upper-case setting keys, which are also the attribute names written on catalog
        /// items, to header text. Any other string, lower case included, yields a single space.
        /// </summary>
        public string returnColHeader(string colHead)
        {
            switch (colHead)
            {
                case "NAME":
                    return "Name";
                case "SIZE":
                    return "Size";
                case "TYPE":
                    return "Type";
                case "EXTENSION":
                    return "Extension";
                case "DATEMODIFIED":
                    return "Date Modified";
                case "DATECREATED":
                    return "Date Created";
                case "ATTRIBUTES":
                    return "Attributes";
                case "AUTHOR":
                    return "Author";
                case "TITLE":
                    return "Title";
                case "COMMENTS":
                    return "Comments";
                case "ARTISTS":
                    return "Artists";
                case "ALBUMTITLE":
                    return "Album Title";
                case "TRACKNUMBER":
                    return "Track Number";
                case "PAGES":
                    return "Pages";
                case "COPYRIGHT":
                    return "Copyright";
                case "GENRE":
                    return "Genre";
                case "DURATION":
                    return "Duration";
                case "BITRATE":
                    return "Bit Rate";
                case "DIMENSIONS":
                    return "Dimensions";
                case "AUDIOSAMPLESIZE":
                    return "Audio Sample Size";
                case "AUDIOSAMPLERATE":
                    return "Audio Sample Rate";
                case "CHANNELS":
                    return "Channels";
                case "COMPANY":
                    return "Company";
                case "DESCRIPTION":
                    return "Description";
                case "FILEVERSION":
                    return "File Version";
                case "PRODUCTNAME":
                    return "Product Name";
                case "PRODUCTVERSION":
                    return "Product Version";
                default:
                    return " ";
            }
        }

        /// <summary>
        /// Enables the save, add, search, refresh and view controls, then clears every pane so that
        /// a newly opened catalog starts with nothing selected.
        /// </summary>
        private void enableCatalog()
        {
            contextMenuStripXCP.Enabled = true;
            treeViewcontextMenuStrip.Enabled = true;
            SavetoolStripButton.Enabled = true;
            SaveAstoolStripButton.Enabled = true;
            ADDtoolStripSplitButtonXCP.Enabled = true;
            SearchtoolStripButton.Enabled = true;
            RefreshtoolStripButton.Enabled = true;
            viewtoolStripSplitButtonXCP.Enabled = true;

            addToolStripMenuItem.Enabled = true;
            saveToolStripMenuItem.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;
            closeToolStripMenuItem.Enabled = true;
            quickSearchToolStripMenuItem.Enabled = true;
            advancedSearchToolStripMenuItem.Enabled = true;

            ListviewtabPage.Text = " ";
            // "logo" is already in ExtArray, so this returns 7 without a registry lookup.
            ListviewtabPage.ImageIndex = ReturnIconByExtension("logo");

            RootVolumelabel.Text = " ";
            RootVolumelabel.ImageIndex = ReturnIconByExtension("logo");

            listViewXCP.Items.Clear();
            GenerallistView.Items.Clear();
            ThumbnailpictureBox.Image = null;
            // a catalog is open now: no item is selected, so there are no comments to show
            CommentsRichTextBox.Text = " ";
        }

        /// <summary>
        /// This mirrors enableCatalog: it disables the same controls, clears the panes, puts a
        /// prompt in the comments box and turns off both context menus last.
        /// </summary>
        private void disableCatalog()
        {
            SavetoolStripButton.Enabled = false;
            SaveAstoolStripButton.Enabled = false;
            ADDtoolStripSplitButtonXCP.Enabled = false;
            SearchtoolStripButton.Enabled = false;
            RefreshtoolStripButton.Enabled = false;
            viewtoolStripSplitButtonXCP.Enabled = false;

            addToolStripMenuItem.Enabled = false;
            saveToolStripMenuItem.Enabled = false;
            saveAsToolStripMenuItem.Enabled = false;
            closeToolStripMenuItem.Enabled = false;
            quickSearchToolStripMenuItem.Enabled = false;
            advancedSearchToolStripMenuItem.Enabled = false;

            ListviewtabPage.Text = " ";
            ListviewtabPage.ImageIndex = ReturnIconByExtension("logo");

            RootVolumelabel.Text = " ";
            RootVolumelabel.ImageIndex = ReturnIconByExtension("logo");

            listViewXCP.Items.Clear();
            GenerallistView.Items.Clear();
            ThumbnailpictureBox.Image = null;
            CommentsRichTextBox.Text = "Open a catalog to proceed";

            treeViewcontextMenuStrip.Enabled = false;
            contextMenuStripXCP.Enabled = false;
        }

        /// <summary>
        /// Text that fits in size pixels in the form's Font is returned unchanged. Otherwise the
        /// method keeps the part up to the first backslash, adds "\...", and fills the rest with a
        /// tail cut at a folder boundary, so that the result stays near 90 characters.
        /// </summary>
        private string wrapText(string text, int size)
        {
            string resultantText, remainingText;
            if (TextRenderer.MeasureText(text, Font).Width > size)
            {
                // For example, "C:\Users\me\Music\a.mp3" gives the head "C:\...".
                resultantText = text.Substring(0, text.IndexOf(@"\")) + @"\...";

                // When the text is no longer than the room left, the whole original text is
                // returned even though it is too wide.
                if (text.Length > 90 - resultantText.Length)
                {
                    // With the 6-character head "C:\...", the last 84 characters are kept. The
                    // tail is then cut to start at its first backslash, so the result reads like
                    // "C:\...\Music\a.mp3".
                    remainingText = text.Substring(text.Length - (90 - resultantText.Length));

                    if (remainingText.Contains(@"\"))
                    {
                        resultantText += remainingText.Substring(remainingText.IndexOf(@"\"));
                    }
                    else
                    {
                        resultantText += remainingText;
                    }
                }
                else
                {
                    resultantText = text;
                }

                return resultantText;
            }
            else
            {
                return text;
            }
        }

        #endregion EnableDisableProperities

        #region FileFolderHandlings

        /// <summary>
        /// Alternates between the door-open and door-closed command strings through cdDoor. The
        /// flag starts true, so the first click opens the door and the next one closes it.
        /// </summary>
        private void CDEjectCloseButton_Click(object sender, EventArgs e)
        {
            if (CDCLOSE)
            {
                cdDoor("set cdAudio door open", 0.ToString(), 0, 0);
                CDCLOSE = !CDCLOSE;
            }
            else
            {
                cdDoor("set cdAudio door Closed", 0.ToString(), 0, 0);
                CDCLOSE = !CDCLOSE;
            }
        }

        //gets serial number of the drives selected, to be stored in the catalog
        private string getDriveSerial(string DriveName)
        {
            // A root such as "D:\" becomes "D:", the form that Win32_LogicalDisk uses for Name.
            // The cut is at the last backslash, so only roots reduce to a bare drive letter.
            if (DriveName.Contains(@"\"))
                DriveName = DriveName.Substring(0, DriveName.LastIndexOf('\\'));

            ManagementObjectSearcher querySearch;
            querySearch = new ManagementObjectSearcher(new SelectQuery("Win32_LogicalDisk"));
            ManagementObjectCollection mQuery = querySearch.Get();

            // Every logical disk is enumerated, and the first one whose Name equals the drive
            // gives the serial. When none matches, the method returns a single space.
            foreach (ManagementObject mObject in mQuery)
            {
                if (mObject.Properties["Name"].Value.ToString() == DriveName)
                    return mObject.Properties["VolumeSerialNumber"].Value.ToString();
            }

            return " ";
        }

        //gets the icon for the files as requested based upon registry keys
        public int ReturnIconByExtension(string Ext)
        {
            // A known key returns its stored index at once, without touching the registry or the
            // image lists.
            if (ExtArray.IndexOf(Ext) >= 0)
                return ExtArray.IndexOf(Ext);

            string iconPath;
            int iconID;
            IntPtr iconPtr;
            try
            {
                // First lookup chain: the default value of HKCR\<ext> gives a type name, and the
                // default value of HKCR\<type>\DefaultIcon gives "path,index". For example,
                // "C:\app.exe,1" yields the path C:\app.exe and icon 1. A missing key, a value
                // with no comma, or an index that isn't a number throws, and control falls through
                // to the CLSID chain.
                iconPath = (string)Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(Ext).GetValue("");
                iconPath = (string)Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(iconPath).OpenSubKey(@"DefaultIcon").GetValue("");
                iconID = int.Parse(iconPath.Split(new char[] { ',' })[1]);
                iconPath = iconPath.Split(new char[] { ',' })[0];
                iconPtr = ExtractIcon(IntPtr.Zero, iconPath, iconID);
                largeimageList.Images.Add(Icon.FromHandle(iconPtr));
                smallimageList.Images.Add(Icon.FromHandle(iconPtr));
            }
            catch
            {
                try
                {
                    // Second lookup chain: HKCR\<type>\CLSID gives a class ID, and
                    // HKCR\CLSID\<id>\DefaultIcon gives the "path,index" value.
                    iconPath = (string)Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(Ext).GetValue("");
                    iconPath = (string)Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(iconPath).OpenSubKey(@"CLSID").GetValue("");
                    iconPath = (string)Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID").OpenSubKey(iconPath).OpenSubKey(@"DefaultIcon").GetValue("");
                    iconID = int.Parse(iconPath.Split(new char[] { ',' })[1]);
                    iconPath = iconPath.Split(new char[] { ',' })[0];
                    iconPtr = ExtractIcon(IntPtr.Zero, iconPath, iconID);
                    largeimageList.Images.Add(Icon.FromHandle(iconPtr));
                    smallimageList.Images.Add(Icon.FromHandle(iconPtr));
                }
                catch (Exception)
                {
                    // As a last resort, icon 0 of Shell32.dll is used, so each extension that
                    // reaches this point gets some image.
                    iconPath = "Shell32.dll";
                    iconID = 0;
                    iconPtr = ExtractIcon(IntPtr.Zero, iconPath, iconID);
                    largeimageList.Images.Add(Icon.FromHandle(iconPtr));
                    smallimageList.Images.Add(Icon.FromHandle(iconPtr));
                }
            }

            // The key is appended only after one image has been added to each list, so its index
            // equals the position of the new image in both lists.
            ExtArray.Add(Ext);
            return ExtArray.IndexOf(Ext);
        }

        // the icon of a catalog item: folders, files by their extension, volumes by their drive TYPE
        private int returnIconByType(XmlNode node)
        {
            // Top-level folders are also named FOLDER, so their TYPE "File Folder" never reaches
            // the drive checks. Volumes carry the DriveType name, such as "CDRom" or "Removable",
            // written by addVolume. Any other type, Fixed or Network for example, gets the
            // hard-drive icon.
            if (node.Name == "FOLDER")
                return ReturnIconByExtension("File Folder");
            if (node.Name == "FILE")
                return ReturnIconByExtension(node.Attributes["EXTENSION"].Value);
            if (node.Attributes["TYPE"].Value == DriveType.CDRom.ToString())
                return ReturnIconByExtension("cd");
            if (node.Attributes["TYPE"].Value == DriveType.Removable.ToString())
                return ReturnIconByExtension("floppy");
            return ReturnIconByExtension("Fixed");
        }

        /// <summary>
        /// Returns icon 0 of the given file as Base64 icon data. If extraction throws, the cached
        /// Shell32 icon is returned instead. The native handle is released with DestroyIcon once
        /// the icon has been saved.
        /// </summary>
        public string returnExeIconString(string fileName)
        {
            IntPtr iconPtr;
            Icon thisIcon;
            try
            {
                iconPtr = ExtractIcon(IntPtr.Zero, fileName, 0);
                thisIcon = Icon.FromHandle(iconPtr);
            }
            catch
            {
                return exeIconString;
            }
            MemoryStream ms = new MemoryStream();
            thisIcon.Save(ms);
            DestroyIcon(iconPtr);
            byte[] imageBytes = ms.ToArray();
            return Convert.ToBase64String(imageBytes);
        }

        private string getFileIcon(string filePath)
        {
            string fileExtension = null;

            //extracting extensions from full file paths
            if (filePath.Contains("."))
                fileExtension = filePath.Substring(filePath.LastIndexOf("."));
            else
                fileExtension = " ";

            // The extension is taken from the last dot and compared in upper case, so "setup.exe"
            // and "SETUP.Exe" both match. Any other file gets a single space as its ICON value.
            if (fileExtension.ToUpper().Equals(".EXE")) //converting returned icon into File Stream and then into string
            {
                return returnExeIconString(filePath);
            }
            else
                return " ";
        }

        /// <summary>
        /// Patterns are tried in imageFilesDes order, and the first match wins. Each pattern is
        /// compared with the upper-cased file name, so only upper-case patterns can match.
        /// </summary>
        private string getFileThumbnail(string filePath)
        {
            string fileName = null;

            //extracting the name of the file
            if (filePath.Contains(@"\"))
                fileName = filePath.Substring(filePath.LastIndexOf(@"\") + 1);
            else
                fileName = filePath;

            //extracting the thumbnail for the images and setting by displaying default
            foreach (string x in newCatalogSettings.imageFilesDes)
            {
                if (x.Contains("*"))
                {
                    // Every "*" is removed and the rest is tested as a substring: "*.JPG" becomes
                    // ".JPG" and matches "HOLIDAY.JPG", and also "A.JPG.BAK".
                    if (fileName.ToUpper().Contains(x.Replace("*", ""))) // check if the file is image
                    {
                        Image image = Image.FromFile(filePath);
                        Image thumb;
                        // Images of at most 50×50 are kept as they are. Larger ones are scaled to
                        // exactly 50×50 whatever their aspect ratio, so 800×600 becomes 50×50.
                        if (image.Height <= 50 && image.Width <= 50)
                        {
                            thumb = image;
                        }
                        else
                        {
                            thumb = image.GetThumbnailImage(50, 50, null, new IntPtr());
                        }
                        MemoryStream ms = new MemoryStream();
                        thumb.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        // the image keeps its file open until it is disposed
                        thumb.Dispose();
                        image.Dispose();
                        byte[] imageBytes = ms.ToArray();
                        return Convert.ToBase64String(imageBytes);
                    }
                }
                else
                {
                    // An exact-name pattern gets a banner-sized image. It is kept when it is at
                    // most 555 wide and 200 tall, and otherwise forced to 555×130, so 1000×150
                    // becomes 555×130.
                    if (x == fileName.ToUpper())
                    {
                        Image image = System.Drawing.Image.FromFile(filePath);
                        Image thumb;
                        if (image.Height <= 200 && image.Width <= 555)
                        {
                            thumb = image;
                        }
                        else
                        {
                            thumb = image.GetThumbnailImage(555, 130, null, new IntPtr());
                        }
                        MemoryStream ms = new MemoryStream();
                        thumb.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        // the image keeps its file open until it is disposed
                        thumb.Dispose();
                        image.Dispose();
                        byte[] imageBytes = ms.ToArray();
                        return Convert.ToBase64String(imageBytes);
                    }
                }
            }

            // When no pattern matches, a file gets the same default image as folders.
            return FolderThumbString; // if no match found returning the default images
        }

        /// <summary>
        /// Appends the file's first five lines to comments for names matching a "*" text-file pattern, and
        /// its full text for an exact name. The matching rules are the same as in getFileThumbnail.
        /// </summary>
        private string getFileComments(string comments, string filePath)
        {
            //extracting the name of the file            
            string fileName = null;
            if (filePath.Contains(@"\"))
                fileName = filePath.Substring(filePath.LastIndexOf(@"\") + 1);
            else
                fileName = filePath;

            //extracting apend the comments fro the text files
            foreach (string x in newCatalogSettings.textFilesDes)
            {
                if (x.Contains("*"))
                {
                    if (fileName.ToUpper().Contains(x.Replace("*", "")))// check if the file is of given  type
                    {
                        // The reader is opened before the try block, so finally closes it on both
                        // return paths. An exception from opening the file passes up to the
                        // caller.
                        StreamReader txtFile = new StreamReader(filePath);

                        try
                        {
                            StringBuilder strB = new StringBuilder();
                            int counter = 0;
                            while (!txtFile.EndOfStream)
                            {
                                // The counter is checked before each read, so at most five lines
                                // are taken, and a shorter file is read to its end.
                                if (counter >= 5)
                                {
                                    break;
                                }
                                strB.AppendLine(txtFile.ReadLine());
                                counter++;
                            }
                            // The first five lines read above are appended, and a read failure
                            // returns comments unchanged.
                            return comments + "\n" + strB.ToString();
                        }
                        catch (Exception)
                        {
                            return comments;
                        }
                        finally
                        {
                            txtFile.Close();
                        }
                    }
                }
                else
                {
                    if (x == fileName.ToUpper())   // if a specific file is required for reading its content
                    {
                        // An exact-name match reads the whole file with no line limit. If comments
                        // is null, C# concatenation treats it as empty and yields "\n" plus the
                        // text.
                        return comments + "\n" + File.ReadAllText(filePath);
                    }
                }

            }

            return comments; // returning without any changes in the file properities
        }

        /// <summary>
        /// Returns the text from the last dot, dot included: "a.tar.gz" gives ".gz". A name with no
        /// dot gives a single space.
        /// </summary>
        private string getFileExtension(string p)
        {
            if (p.Contains("."))
                return p.Substring(p.LastIndexOf(".")); //extracting the extensions from file paths then..

            return " ";
        }

        /// <summary>
        /// Letter codes become FileAttributes names, always in the order H, R, A, E, S, C whatever
        /// the input order. For example, "SH" gives "Hidden,System". Only upper-case letters count,
        /// the trailing comma is trimmed, and input without any of these letters gives "".
        /// </summary>
        private string getFileFolderAttributes(string attributes)
        {
            string attribs = "";
            if (attributes.Contains("H"))
            {
                attribs += FileAttributes.Hidden.ToString() + ",";
            }

            if (attributes.Contains("R"))
            {
                attribs += FileAttributes.ReadOnly.ToString() + ",";
            }

            if (attributes.Contains("A"))
            {
                attribs += FileAttributes.Archive.ToString() + ",";
            }

            if (attributes.Contains("E"))
            {
                attribs += FileAttributes.Encrypted.ToString() + ",";
            }

            if (attributes.Contains("S"))
            {
                attribs += FileAttributes.System.ToString() + ",";
            }

            if (attributes.Contains("C"))
            {
                attribs += FileAttributes.Compressed.ToString() + ",";
            }

            return attribs.TrimEnd(new char[] { ',' });
        }

        /// <summary>
        /// Returns true when the folder holds no files or subfolders, and also whenever listing it
        /// throws, for example on a folder that can't be read.
        /// </summary>
        private bool IsDirEmpty(string dir)
        {
            try
            {
                if (new DirectoryInfo(dir).GetFileSystemInfos().Length > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return true; // returing true to notify that directory is empty
            }
        }

        /// <summary>
        /// Sizes use binary units of 1024, rounded to two decimals: 1023 gives "1023 Bytes", 1536
        /// gives "1.5 KB" and 5242880 gives "5 MB". At 1024⁴ bytes or more, the result is the plain
        /// number with no unit. Single precision keeps about seven significant digits, and ToString
        /// uses the current culture's decimal separator.
        /// </summary>
        public string formatSize(long size)
        {
            const long byteConversion = 1024;
            if (size < byteConversion)
                return size.ToString() + " Bytes";
            else if (size < byteConversion * byteConversion)
            {
                double tmpSize = Math.Round((Single)size / byteConversion, 2);
                return tmpSize.ToString() + " KB";
            }
            else if (size < byteConversion * byteConversion * byteConversion)
            {
                double tmpSize = Math.Round((Single)size / (byteConversion * byteConversion), 2);
                return tmpSize.ToString() + " MB";
            }
            else if (size < byteConversion * byteConversion * byteConversion * byteConversion)
            {
                return Math.Round((Single)size / (byteConversion * byteConversion * byteConversion), 2).ToString() + " GB";
            }
            else
                return size.ToString();
        }

        /// <summary>
        /// Inverse of formatSize, within rounding: "1.5 KB" gives 1536, and "1.23 MB" gives 1289748
        /// because the product is truncated. Text without a space gives 0, and so does a plain
        /// number from sizes of 1 TB or more. An unknown unit or a number that won't parse also
        /// gives 0. double.Parse uses the current culture, which matches formatSize on the same
        /// machine.
        /// </summary>
        public long returnOrignalSize(string size)
        {
            const long byteConversion = 1024;
            long lnSize;
            // Splitting "1.5 KB" on the space gives ["1.5", "KB"]: the number first and then the
            // unit.
            if (size.Split(' ').Length < 2)
                return 0;
            if (size.Split(' ')[1] == "Bytes")
            {
                try
                {
                    lnSize = (long)double.Parse(size.Split(' ')[0]);
                }
                catch (Exception)
                {
                    lnSize = 0;
                }
            }
            else if (size.Split(' ')[1] == "KB")
            {
                try
                {
                    lnSize = (long)(double.Parse(size.Split(' ')[0]) * byteConversion);
                }
                catch (Exception)
                {
                    lnSize = 0;
                }
            }
            else if (size.Split(' ')[1] == "MB")
            {
                try
                {
                    lnSize = (long)(double.Parse(size.Split(' ')[0]) * byteConversion * byteConversion);
                }
                catch (Exception)
                {
                    lnSize = 0;
                }

            }
            else if (size.Split(' ')[1] == "GB")
            {
                try
                {
                    lnSize = (long)(double.Parse(size.Split(' ')[0]) * byteConversion * byteConversion * byteConversion);
                }
                catch (Exception)
                {
                    lnSize = 0;
                }
            }
            else
            {
                return 0;
            }
            return lnSize;
        }

        #endregion FileFolderHandlings

        #region AddingMethods

        /// <summary>
        /// Shared handler for the Add menu items. Add Volume runs addVolume on mergeThread and
        /// allows at most one live thread: a finished thread is replaced, and a running one makes
        /// the handler show a warning. Add Folder and Add File run at once on the UI thread without
        /// checking mergeThread.
        /// </summary>
        private void volumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(sender.Equals(volumeToolStripMenuItem))
            {
                // checking if the any ther merge process is running if not then creates a new task 
                if (mergeThread == null)
                {
                    // The progress timer is switched on only after the thread has started.
                    mergeThread = new Thread(addVolume);
                    mergeThread.Start();
                    Progresstimer.Enabled = true;
                }
                else
                {
                    // if any other task is running then displays a messagebox and blocks the new task creation
                    if (!mergeThread.IsAlive)
                    {
                        mergeThread = new Thread(addVolume);
                        mergeThread.Start();
                        Progresstimer.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("Already one task to merge in the Catalog is running. No more writing operation is possible simultaneously. \n\nTry after completing the "+
                            "running task.", "Xcp Warning Message", MessageBoxButtons.OK, 
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            if(sender.Equals(folderToolStripMenuItem))
                addFolder();

            if(sender.Equals(fileToolStripMenuItem1))
                addFile();
        }

        /// <summary>
        /// Acts on the split button's current Text, which is the last drop-down item chosen. The
        /// volume branch also resets the progress bar to 0 and shows the busy image, which the menu
        /// handler does not.
        /// </summary>
        private void ADDtoolStripSplitButtonXCP_ButtonClick(object sender, EventArgs e)
        {
            if (ADDtoolStripSplitButtonXCP.Text.Equals("Add Volume"))
            {
                if (mergeThread == null)
                {
                    mergeThread = new Thread(addVolume);
                    mergeThread.Start();
                    toolStripProgressBarXCP.Value = 0;
                    Progresstimer.Enabled = true;
                    statusPictoolStripStatusLabel.Image = Properties.Resources.busy;
                }
                else
                {
                    if (!mergeThread.IsAlive)
                    {
                        mergeThread = new Thread(addVolume);
                        mergeThread.Start();
                        toolStripProgressBarXCP.Value = 0;
                        Progresstimer.Enabled = true;
                        statusPictoolStripStatusLabel.Image = Properties.Resources.busy;
                    }
                    else
                    {
                        MessageBox.Show("Already one task to merge in the Catalog is running. No more writing operation is possible simultaneously. \n\nTry after completing the " +
                            "running task.", "Xcp Warning Message", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            else if (ADDtoolStripSplitButtonXCP.Text.Equals("Add Folder"))
            {
                addFolder();
            }

            else if (ADDtoolStripSplitButtonXCP.Text.Equals("Add File"))
            {
                addFile();
            }
        }

        // the split button's drop-down items make their kind of add its mode and run it
        private void addVolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem. Copying its text, image and tooltip makes
            // later clicks on the button's main part repeat this kind of add. The tooltip already
            // carries or omits the key hint, as set by enableKeyShortcuts or disableKeyShortcuts.
            ToolStripMenuItem addItem = (ToolStripMenuItem)sender;
            ADDtoolStripSplitButtonXCP.Text = addItem.Text;
            ADDtoolStripSplitButtonXCP.Image = addItem.Image;
            ADDtoolStripSplitButtonXCP.ToolTipText = addItem.ToolTipText;
            // After switching modes, the chosen kind of add runs at once.
            ADDtoolStripSplitButtonXCP_ButtonClick(sender, e);
        }

        /// <summary>
        /// Runs on mergeThread, not the UI thread; the Add Volume dialog is shown on the UI thread.
        /// </summary>
        public void addVolume()
        {

            //add volume functionalities
            // the limit of five items that Add Folder and Add File check, with its message on the UI thread
            bool limitReached = false;
            // Invoke blocks this worker until the delegate finishes on the UI thread, so
            // limitReached is already set when it is tested.
            Invoke((MethodInvoker)delegate { limitReached = itemLimitReached(); });
            if (limitReached)
                return;

            // Mono's X11 driver is not safe when two threads draw, so AddDrive and its messages run
            // on the UI thread.
            AddDrive adddriveF = null;
            Invoke((MethodInvoker)delegate
            {
                adddriveF = new AddDrive();
                adddriveF.ShowDialog();
            });
            // A null SelectedDrive means no drive was chosen, and nothing is added.
            if (adddriveF.SelectedDrive != null)
            {
                successStart = true;
                // used for showing tray icons
                NotifyIcon ni = new NotifyIcon();
                ni.Icon = Properties.Resources.logoSmallRed;
                ni.Visible = true;
                // The tray balloon announces the task with a 100 ms timeout. The icon is disposed
                // before the scan starts.
                ni.ShowBalloonTip(100, "Extreme Catalog Pro", "\tNew task started", ToolTipIcon.Info);

                DriveInfo di = new DriveInfo(adddriveF.SelectedDrive);
                // Used space is total size minus free space. The same figure is the progress total
                // and, once formatted, the volume's SIZE.
                progressTotalSize = di.TotalSize - di.AvailableFreeSpace;

                //creating XML file for the database
                if (!File.Exists(newCatalogSettings.databasePathDefault))
                {
                    writer = XmlWriter.Create(newCatalogSettings.databasePathDefault);
                    writer.WriteStartElement("XCPCatalog");
                    writer.WriteAttributeString("NAME", "XCP Catalog");
                    writer.WriteEndElement();
                    writer.Flush();
                    writer.Close();
                }

                //resetting the progress bar informations
                progressString = "Starting Merging Items ....";
                // The stopwatch is reset and restarted so that it times only this merge.
                stWatch.Reset();
                stWatch.Start();

                // di.Name is the root, such as "D:\", so the dates and attributes below are those
                // of the root folder.
                DirectoryInfo dInfo = new DirectoryInfo(di.Name);
                XmlElement volume = fileDoc.CreateElement("Volume");
                // The volume label is made unique among top-level items before it is used as NAME.
                volume.SetAttribute("NAME", checkAvailablilty(di.VolumeLabel));
                volume.SetAttribute("TYPE", di.DriveType.ToString());
                volume.SetAttribute("EXTENSION", dInfo.Extension);
                volume.SetAttribute("DATEMODIFIED", dInfo.LastWriteTime.ToString());
                volume.SetAttribute("DATECREATED", dInfo.CreationTime.ToString());
                volume.SetAttribute("ATTRIBUTES", dInfo.Attributes.ToString());
                volume.SetAttribute("AUTHOR", " ");
                volume.SetAttribute("TITLE", " ");
                volume.SetAttribute("COMMENTS", " ");
                volume.SetAttribute("THUMBNAIL", FolderThumbString); //default folder thumbnail
                volume.SetAttribute("ARTISTS", " ");
                volume.SetAttribute("ALBUMTITLE", " ");
                volume.SetAttribute("TRACKNUMBER", " ");
                volume.SetAttribute("PAGES", " ");
                volume.SetAttribute("COPYRIGHT", " ");
                volume.SetAttribute("GENRE", " ");
                volume.SetAttribute("DURATION", " ");
                volume.SetAttribute("BITRATE", " ");
                volume.SetAttribute("DIMENSIONS", " ");
                volume.SetAttribute("AUDIOSAMPLESIZE", " ");
                volume.SetAttribute("AUDIOSAMPLERATE", " ");
                volume.SetAttribute("CHANNELS", " ");
                volume.SetAttribute("COMPANY", " ");
                volume.SetAttribute("DESCRIPTION", " ");
                volume.SetAttribute("FILEVERSION", " ");
                volume.SetAttribute("PRODUCTNAME", " ");
                volume.SetAttribute("PRODUCTVERSION", " ");
                volume.SetAttribute("SIZE", this.formatSize(di.TotalSize - di.AvailableFreeSpace));
                // The serial is read through WMI for this root, or is a single space when no disk
                // matches.
                volume.SetAttribute("SERIAL", this.getDriveSerial(di.Name));
                ni.Dispose();
                showTrayIcon = true; //setting boolean to true to display tray icon
                // The scan fills the volume with its children before the volume is appended, so
                // the catalog gains the whole tree in one step. The return value isn't used here;
                // addFolder uses it for SIZE.
                recurrentMergeDirectory(adddriveF.SelectedDrive, volume);

                RootXMLNodes.AppendChild(volume);
                // Unlike addFolder and addFile, this path doesn't call RefreshCatalog.
                SAVED = false;
            }
        }

        /// <summary>
        /// The NAME of a new top-level item: the label, or "Local Disk" where it is blank (as AddDrive
        /// names it), numbered until no top-level item has it, since the handlers find items by NAME.
        /// </summary>
        private string checkAvailablilty(string label)
        {
            string name = label;
            // A null or blank label becomes "Local Disk".
            if (name == null || name.Trim() == "")
                name = "Local Disk";
            string availableName = name;
            int count = 1;
            // Numbering starts at (2): if "Backup" is taken the result is "Backup (2)", and if
            // that is taken too, "Backup (3)". Each candidate is searched for from RootXMLNodes.
            while (findRecurrentNode(RootXMLNodes, availableName) != null)
            {
                count++;
                availableName = name + " (" + count + ")";
            }
            return availableName;
        }

        // the unregistered limit of five catalog items, for Add Volume, Add Folder and Add File
        private bool itemLimitReached()
        {
            // Counts every direct child of RootXMLNodes, whether volume, folder or file. An
            // unregistered user with five items is refused a sixth, and a registered user has no
            // limit.
            if (!Registered && RootXMLNodes.ChildNodes.Count >= 5)
            {
                MessageBox.Show("Please Register to add more than 5 Items in the catalog " +
                    "\nPlease go to :  Options -> Preferences -> Registration  section to register this product." +
                    "\nYour registration information will be kept confidential for security purpose.", "Xcp Registration Message", MessageBoxButtons.OK,
             MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return true;
            }
            return false;
        }

        // Runs on the UI thread: the folder picked becomes a top-level item of TYPE "File Folder"
        private void addFolder()
        {
            // The limit is checked before the picker opens, so a refused add shows no dialog.
            // Cancelling the picker adds nothing.
            if (itemLimitReached())
                return;
            if (folderBrowserDialogXCP.ShowDialog() != DialogResult.OK)
                return;

            DirectoryInfo dInfo = new DirectoryInfo(folderBrowserDialogXCP.SelectedPath);
            XmlElement folder = fileDoc.CreateElement("FOLDER");
            // dInfo.Name is the last path segment: for "D:\Photos\2020" it is "2020", made unique
            // among top-level items.
            folder.SetAttribute("NAME", checkAvailablilty(dInfo.Name));
            folder.SetAttribute("TYPE", "File Folder");
            folder.SetAttribute("EXTENSION", dInfo.Extension);
            folder.SetAttribute("DATEMODIFIED", dInfo.LastWriteTime.ToString());
            folder.SetAttribute("DATECREATED", dInfo.CreationTime.ToString());
            folder.SetAttribute("ATTRIBUTES", dInfo.Attributes.ToString());
            folder.SetAttribute("AUTHOR", " ");
            folder.SetAttribute("TITLE", " ");
            folder.SetAttribute("COMMENTS", " ");
            folder.SetAttribute("THUMBNAIL", FolderThumbString);
            folder.SetAttribute("ARTISTS", " ");
            folder.SetAttribute("ALBUMTITLE", " ");
            folder.SetAttribute("TRACKNUMBER", " ");
            folder.SetAttribute("PAGES", " ");
            folder.SetAttribute("COPYRIGHT", " ");
            folder.SetAttribute("GENRE", " ");
            folder.SetAttribute("DURATION", " ");
            folder.SetAttribute("BITRATE", " ");
            folder.SetAttribute("DIMENSIONS", " ");
            folder.SetAttribute("AUDIOSAMPLESIZE", " ");
            folder.SetAttribute("AUDIOSAMPLERATE", " ");
            folder.SetAttribute("CHANNELS", " ");
            folder.SetAttribute("COMPANY", " ");
            folder.SetAttribute("DESCRIPTION", " ");
            folder.SetAttribute("FILEVERSION", " ");
            folder.SetAttribute("PRODUCTNAME", " ");
            folder.SetAttribute("PRODUCTVERSION", " ");
            folder.SetAttribute("SERIAL", " ");
            // the update handler joins LocalDirectory with the item's catalog path
            folder.SetAttribute("LocalDirectory", dInfo.Parent.FullName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);
            // SIZE is the total that the scan returns, formatted. The scan appends the children to
            // folder during the same call, before folder joins the catalog.
            folder.SetAttribute("SIZE", formatSize(recurrentMergeDirectory(dInfo.FullName, folder)));

            RootXMLNodes.AppendChild(folder);
            SAVED = false;
            // The view is refreshed after the append, so the new item shows at once.
            RefreshCatalog();
        }

        // Runs on the UI thread: the file picked becomes a top-level item with a fast-scan FILE's attributes
        private void addFile()
        {
            if (itemLimitReached())
                return;
            if (openFileDialogXCP.ShowDialog() != DialogResult.OK)
                return;

            FileInfo child = new FileInfo(openFileDialogXCP.FileName);
            FileVersionInfo myfileversion = FileVersionInfo.GetVersionInfo(child.FullName);
            XmlElement myf = fileDoc.CreateElement("FILE");
            // Names are made unique among top-level items, so a second "a.txt" is stored as "a.txt
            // (2)".
            myf.SetAttribute("NAME", checkAvailablilty(child.Name));
            myf.SetAttribute("TYPE", " ");
            myf.SetAttribute("EXTENSION", child.Extension);
            myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
            myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
            myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
            myf.SetAttribute("AUTHOR", " ");
            myf.SetAttribute("TITLE", " ");
            // COMMENTS joins the file's version-resource comments with text from getFileComments
            // when the name matches a text-file pattern.
            myf.SetAttribute("COMMENTS", getFileComments(myfileversion.Comments, child.FullName));
            // An image name matching an imageFilesDes pattern gets a scaled thumbnail, and any
            // other file gets the default folder image.
            myf.SetAttribute("THUMBNAIL", getFileThumbnail(child.FullName));
            myf.SetAttribute("ARTISTS", " ");
            myf.SetAttribute("ALBUMTITLE", " ");
            myf.SetAttribute("TRACKNUMBER", " ");
            myf.SetAttribute("PAGES", " ");
            myf.SetAttribute("COPYRIGHT", myfileversion.LegalCopyright);
            myf.SetAttribute("GENRE", " ");
            myf.SetAttribute("DURATION", " ");
            myf.SetAttribute("BITRATE", " ");
            myf.SetAttribute("DIMENSIONS", " ");
            myf.SetAttribute("AUDIOSAMPLESIZE", " ");
            myf.SetAttribute("AUDIOSAMPLERATE", " ");
            myf.SetAttribute("CHANNELS", " ");
            myf.SetAttribute("COMPANY", myfileversion.CompanyName);
            myf.SetAttribute("DESCRIPTION", myfileversion.FileDescription);
            myf.SetAttribute("FILEVERSION", myfileversion.FileVersion);
            myf.SetAttribute("PRODUCTNAME", myfileversion.ProductName);
            myf.SetAttribute("PRODUCTVERSION", myfileversion.ProductVersion);
            // ICON holds Base64 icon data only for .exe files, and a single space otherwise.
            myf.SetAttribute("ICON", getFileIcon(child.FullName));
            myf.SetAttribute("SIZE", formatSize(child.Length));
            // For "C:\docs\a.txt" this stores "C:\docs\", with exactly one trailing separator.
            myf.SetAttribute("LocalDirectory", child.DirectoryName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);

            RootXMLNodes.AppendChild(myf);
            SAVED = false;
            RefreshCatalog();
        }
        #endregion MergingMethods
}
}
