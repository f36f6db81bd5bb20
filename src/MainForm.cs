/*
 * Builds the main window of a catalog application: a menu bar, a toolbar and a status strip around
 * a tree on the left, with a list view above a tabbed properties panel on the right.
 * InitializeComponent creates every control and suspends their layout. It then sets properties and
 * wires events to the class's handler methods, and resumes layout in reverse order so that layout
 * runs once. Save, Save As, Close, Add, Search, Refresh and View start disabled. Several menu
 * items and buttons share one handler, so that handler has to tell them apart by its sender. The
 * fields further down hold state for the XML catalog, the tree, copying and merging, plus native
 * imports from shell32, user32 and winmm.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using System.Resources;
using Microsoft.Win32;
using System.Xml;
using Shell32;


namespace ExtremeCatalog
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the context menus, the three image lists, the five timers, the tooltip and the
        /// notify icon, which are all built with it, so Dispose frees them together; the dialogs
        /// and the background worker are not added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region XtremeCatalogPro_2.0 Form Components
        /// <summary>
        /// Its items carry the only shortcut keys in the form: Ctrl+N, Ctrl+O, Ctrl+S, F10 to F12
        /// and F1. The toolbar tooltips mention these keys, but the toolbar buttons define none of
        /// their own.
        /// </summary>
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        /// <summary>
        /// Shares NewtoolStripButton_Click with the toolbar New button, so both start the same
        /// action.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        /// <summary>
        /// Wired to SavetoolStripButton_Click, the same handler as Save and both toolbar save
        /// buttons.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Holds a spring status label that starts as "Ready", a 180-pixel progress bar and a
        /// 16-pixel image label.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStripXCP;
        private System.Windows.Forms.ToolStrip toolStripXCP;
        private System.Windows.Forms.ToolStripButton NewtoolStripButton;
        private System.Windows.Forms.ToolStripButton OpentoolStripButton;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        /// <summary>
        /// Anchored on all four sides and starting at y = 80, so it grows with the form while
        /// leaving a strip above it for the labels and buttons. Its left panel holds the tree at
        /// 260 pixels and its right panel holds splitContainer1.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainerXCP;
        private System.Windows.Forms.ToolStripButton SaveAstoolStripButton;
        /// <summary>
        /// Allows label editing, keeps its selection visible without focus and takes its icons from
        /// smallimageList. It raises AfterLabelEdit, AfterSelect, NodeMouseClick and KeyDown.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewXCP;
        private System.Windows.Forms.ImageList TreeImageListXCP;
        /// <summary>
        /// Horizontal split: the list view tabs take the top 320 pixels and the properties panel
        /// takes the rest.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Details view with single, full-row selection and label editing. Its large and small
        /// image lists serve the icon modes chosen from the View button.
        /// </summary>
        private System.Windows.Forms.ListView listViewXCP;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogXCP;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabeXCP;
        private System.Windows.Forms.ToolStripMenuItem OptionXCPtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton SearchtoolStripButton;
        /// <summary>
        /// Holds the General, Thumbnail and Comments pages of the properties panel.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlXCP;
        private System.Windows.Forms.TabPage ThumbnailtabPage;
        private System.Windows.Forms.TabPage GeneraltabPage;
        private System.Windows.Forms.PictureBox ThumbnailpictureBox;
        /// <summary>
        /// Clicking the button part runs ADDtoolStripSplitButtonXCP_ButtonClick. Its three
        /// drop-down items share addVolumeToolStripMenuItem_Click, while the Add menu's items share
        /// volumeToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton ADDtoolStripSplitButtonXCP;
        private System.Windows.Forms.ToolStripMenuItem addVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// All five view items share viewToolStripMenuItem_Click, so the handler picks the view
        /// mode from its sender.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton viewtoolStripSplitButtonXCP;
        private System.Windows.Forms.ToolStripMenuItem largeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smallIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        /// <summary>
        /// 16 by 16 at 32-bit depth; also used by the tree, the list tab control and
        /// RootVolumelabel.
        /// </summary>
        private System.Windows.Forms.ImageList smallimageList;
        /// <summary>
        /// 32 by 32 at 32-bit depth, used only as listViewXCP's large icons.
        /// </summary>
        private System.Windows.Forms.ImageList largeimageList;
        private System.Windows.Forms.TabPage CommentstabPage;
        private System.Windows.Forms.OpenFileDialog openFileDialogXCP;
        private System.Windows.Forms.ListView GenerallistView;
        private System.Windows.Forms.ColumnHeader PropertycolumnHeader;
        private System.Windows.Forms.ColumnHeader ValuecolumnHeader;
        /// <summary>
        /// Read-only, so it only displays text; it starts with a prompt to open a catalog.
        /// </summary>
        private System.Windows.Forms.RichTextBox CommentsRichTextBox;
        private System.Windows.Forms.OpenFileDialog openCatalogDialog;
        private System.Windows.Forms.SaveFileDialog saveCatalogDialog;
        /// <summary>
        /// Runs PropertytoolStripButton_Click, so closing the panel is the same toggle as the
        /// toolbar Property button.
        /// </summary>
        private System.Windows.Forms.Button Xbutton;
        private System.Windows.Forms.ToolStripButton PropertytoolStripButton;
        private System.Windows.Forms.Label labelProp;
        /// <summary>
        /// The list view's right-click menu. Its copy and show items share handlers with the
        /// matching tree menu items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripXCP;
        private System.Windows.Forms.ToolStripMenuItem copyToPhysicalVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.Timer timerLocate;
        private System.Windows.Forms.ToolStripButton RefreshtoolStripButton;
        /// <summary>
        /// Supports cancellation but not progress reporting, so progress has to reach the UI some
        /// other way.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerCopyFolderXCP;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarXCP;
        private System.Windows.Forms.ContextMenuStrip treeViewcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem treeViewCopyToHardDrivetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem treeViewShowExplorertoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem treeViewUpdatetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem treeViewRemovetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem treeViewRenametoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem treeViewPropertiestoolStripMenuItem;
        /// <summary>
        /// Anchored top-right at x = 866 and y = 25, beside the toolbar; MainForm_SizeChanged also
        /// places it from the form's size.
        /// </summary>
        private System.Windows.Forms.Button CDEjectCloseButton;
        private System.Windows.Forms.TabControl ListviewTabControl;
        private System.Windows.Forms.TabPage ListviewtabPage;
        private System.Windows.Forms.Label RootVolumelabel;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem folderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendFeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tipOfTheDayToolStripMenuItem;
        /// <summary>
        /// None of the five timers is enabled here. This one, timerLocate and Copytimer tick every
        /// 500 ms, timerWait every 200 ms and timerTreeviewAfterSelect every 150 ms once started.
        /// </summary>
        private System.Windows.Forms.Timer Progresstimer;
        private System.Windows.Forms.ToolStripStatusLabel statusPictoolStripStatusLabel;
        /// <summary>
        /// Hidden at start, and clicking it runs mergeTerminateButton_Click.
        /// </summary>
        private System.Windows.Forms.Button mergeTerminateButton;
        private System.Windows.Forms.Label Unregisterlabel;
        private System.Windows.Forms.Timer Copytimer;
        private System.Windows.Forms.ToolTip XCPtoolTip;
        /// <summary>
        /// Visible is never set here, so the tray icon stays hidden until code turns it on.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIconXCP;
        private System.Windows.Forms.Timer timerTreeviewAfterSelect;
        /// <summary>
        /// Starts showing 00:00:00.
        /// </summary>
        private System.Windows.Forms.Label StopWatchlabel;
        private System.Windows.Forms.Timer timerWait;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs so the form's own window and controls are released on either path.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionXCPtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tipOfTheDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.sendFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripXCP = new System.Windows.Forms.ToolStrip();
            this.NewtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OpentoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveAstoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ADDtoolStripSplitButtonXCP = new System.Windows.Forms.ToolStripSplitButton();
            this.addVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.viewtoolStripSplitButtonXCP = new System.Windows.Forms.ToolStripSplitButton();
            this.largeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smallIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PropertytoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStripXCP = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabeXCP = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarXCP = new System.Windows.Forms.ToolStripProgressBar();
            this.statusPictoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainerXCP = new System.Windows.Forms.SplitContainer();
            this.treeViewXCP = new System.Windows.Forms.TreeView();
            this.treeViewcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.treeViewCopyToHardDrivetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewShowExplorertoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.treeViewUpdatetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewRemovetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewRenametoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.treeViewPropertiestoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smallimageList = new System.Windows.Forms.ImageList(this.components);
            this.largeimageList = new System.Windows.Forms.ImageList(this.components);
            this.TreeImageListXCP = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ListviewTabControl = new System.Windows.Forms.TabControl();
            this.ListviewtabPage = new System.Windows.Forms.TabPage();
            this.listViewXCP = new System.Windows.Forms.ListView();
            this.contextMenuStripXCP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToPhysicalVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Xbutton = new System.Windows.Forms.Button();
            this.tabControlXCP = new System.Windows.Forms.TabControl();
            this.GeneraltabPage = new System.Windows.Forms.TabPage();
            this.GenerallistView = new System.Windows.Forms.ListView();
            this.PropertycolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ValuecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ThumbnailtabPage = new System.Windows.Forms.TabPage();
            this.ThumbtrackBar = new System.Windows.Forms.TrackBar();
            this.ThumbnailpictureBox = new System.Windows.Forms.PictureBox();
            this.CommentstabPage = new System.Windows.Forms.TabPage();
            this.CommentsRichTextBox = new System.Windows.Forms.RichTextBox();
            this.labelProp = new System.Windows.Forms.Label();
            this.RootVolumelabel = new System.Windows.Forms.Label();
            this.CDEjectCloseButton = new System.Windows.Forms.Button();
            this.Unregisterlabel = new System.Windows.Forms.Label();
            this.StopWatchlabel = new System.Windows.Forms.Label();
            this.mergeTerminateButton = new System.Windows.Forms.Button();
            this.folderBrowserDialogXCP = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogXCP = new System.Windows.Forms.OpenFileDialog();
            this.openCatalogDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveCatalogDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerLocate = new System.Windows.Forms.Timer(this.components);
            this.Progresstimer = new System.Windows.Forms.Timer(this.components);
            this.Copytimer = new System.Windows.Forms.Timer(this.components);
            this.timerTreeviewAfterSelect = new System.Windows.Forms.Timer(this.components);
            this.timerWait = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerCopyFolderXCP = new System.ComponentModel.BackgroundWorker();
            this.XCPtoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIconXCP = new System.Windows.Forms.NotifyIcon(this.components);
            this.mainMenuStrip.SuspendLayout();
            this.toolStripXCP.SuspendLayout();
            this.statusStripXCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerXCP)).BeginInit();
            this.splitContainerXCP.Panel1.SuspendLayout();
            this.splitContainerXCP.Panel2.SuspendLayout();
            this.splitContainerXCP.SuspendLayout();
            this.treeViewcontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ListviewTabControl.SuspendLayout();
            this.ListviewtabPage.SuspendLayout();
            this.contextMenuStripXCP.SuspendLayout();
            this.tabControlXCP.SuspendLayout();
            this.GeneraltabPage.SuspendLayout();
            this.ThumbnailtabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbtrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbnailpictureBox)).BeginInit();
            this.CommentstabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.addToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.OptionXCPtoolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(900, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "mainMenuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.NewtoolStripButton_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpentoolStripButton_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Enabled = false;
            this.closeToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.CloseCatalog;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.volumeToolStripMenuItem,
            this.folderToolStripMenuItem,
            this.fileToolStripMenuItem1});
            this.addToolStripMenuItem.Enabled = false;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.addToolStripMenuItem.Text = "&Add";
            // 
            // volumeToolStripMenuItem
            // 
            this.volumeToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.hardDrivesmall;
            this.volumeToolStripMenuItem.Name = "volumeToolStripMenuItem";
            this.volumeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.volumeToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.volumeToolStripMenuItem.Text = "&Volume";
            this.volumeToolStripMenuItem.Click += new System.EventHandler(this.volumeToolStripMenuItem_Click);
            // 
            // folderToolStripMenuItem
            // 
            this.folderToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.foldersmall;
            this.folderToolStripMenuItem.Name = "folderToolStripMenuItem";
            this.folderToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.folderToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.folderToolStripMenuItem.Text = "F&older";
            this.folderToolStripMenuItem.Click += new System.EventHandler(this.volumeToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.Image = global::ExtremeCatalog.Properties.Resources.filesmall;
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.fileToolStripMenuItem1.Text = "&File";
            this.fileToolStripMenuItem1.Click += new System.EventHandler(this.volumeToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickSearchToolStripMenuItem,
            this.advancedSearchToolStripMenuItem});
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.searchToolStripMenuItem.Text = "&Search";
            // 
            // quickSearchToolStripMenuItem
            // 
            this.quickSearchToolStripMenuItem.Enabled = false;
            this.quickSearchToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.search;
            this.quickSearchToolStripMenuItem.Name = "quickSearchToolStripMenuItem";
            this.quickSearchToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.quickSearchToolStripMenuItem.Text = "&Quick Search";
            this.quickSearchToolStripMenuItem.Click += new System.EventHandler(this.SearchtoolStripButton_Click);
            // 
            // advancedSearchToolStripMenuItem
            // 
            this.advancedSearchToolStripMenuItem.Enabled = false;
            this.advancedSearchToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.searchAdvance;
            this.advancedSearchToolStripMenuItem.Name = "advancedSearchToolStripMenuItem";
            this.advancedSearchToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.advancedSearchToolStripMenuItem.Text = "&Advanced Search";
            this.advancedSearchToolStripMenuItem.Click += new System.EventHandler(this.SearchtoolStripButton_Click);
            // 
            // OptionXCPtoolStripMenuItem
            // 
            this.OptionXCPtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferencesToolStripMenuItem});
            this.OptionXCPtoolStripMenuItem.Name = "OptionXCPtoolStripMenuItem";
            this.OptionXCPtoolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.OptionXCPtoolStripMenuItem.Text = "&Options";
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.preferences;
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.preferencesToolStripMenuItem.Text = "&Preferences...";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.tipOfTheDayToolStripMenuItem,
            this.toolStripSeparator8,
            this.sendFeedbackToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.toolStripSeparator9,
            this.aboutUsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.help;
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.helpTopicsToolStripMenuItem.Text = "Help &Topics";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // tipOfTheDayToolStripMenuItem
            // 
            this.tipOfTheDayToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.tip;
            this.tipOfTheDayToolStripMenuItem.Name = "tipOfTheDayToolStripMenuItem";
            this.tipOfTheDayToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.tipOfTheDayToolStripMenuItem.Text = "Tip of the &Day";
            this.tipOfTheDayToolStripMenuItem.Click += new System.EventHandler(this.tipOfTheDayToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(157, 6);
            // 
            // sendFeedbackToolStripMenuItem
            // 
            this.sendFeedbackToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.feedback;
            this.sendFeedbackToolStripMenuItem.Name = "sendFeedbackToolStripMenuItem";
            this.sendFeedbackToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.sendFeedbackToolStripMenuItem.Text = "Send &Feedback";
            this.sendFeedbackToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.key;
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.registerToolStripMenuItem.Text = "&Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(157, 6);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.about;
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.aboutUsToolStripMenuItem.Text = "&About";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStripXCP
            // 
            this.toolStripXCP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewtoolStripButton,
            this.OpentoolStripButton,
            this.SavetoolStripButton,
            this.SaveAstoolStripButton,
            this.toolStripSeparator2,
            this.ADDtoolStripSplitButtonXCP,
            this.SearchtoolStripButton,
            this.RefreshtoolStripButton,
            this.toolStripSeparator3,
            this.viewtoolStripSplitButtonXCP,
            this.PropertytoolStripButton});
            this.toolStripXCP.Location = new System.Drawing.Point(0, 24);
            this.toolStripXCP.Name = "toolStripXCP";
            this.toolStripXCP.Size = new System.Drawing.Size(900, 25);
            this.toolStripXCP.TabIndex = 1;
            this.toolStripXCP.Text = "toolStripXCP";
            // 
            // NewtoolStripButton
            // 
            this.NewtoolStripButton.Name = "NewtoolStripButton";
            this.NewtoolStripButton.Size = new System.Drawing.Size(35, 22);
            this.NewtoolStripButton.Text = "New";
            this.NewtoolStripButton.ToolTipText = "New (Ctrl + N)";
            this.NewtoolStripButton.Click += new System.EventHandler(this.NewtoolStripButton_Click);
            // 
            // OpentoolStripButton
            // 
            this.OpentoolStripButton.Name = "OpentoolStripButton";
            this.OpentoolStripButton.Size = new System.Drawing.Size(40, 22);
            this.OpentoolStripButton.Text = "Open";
            this.OpentoolStripButton.ToolTipText = "Open (Ctrl + O)";
            this.OpentoolStripButton.Click += new System.EventHandler(this.OpentoolStripButton_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.Enabled = false;
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Size = new System.Drawing.Size(35, 22);
            this.SavetoolStripButton.Text = "Save";
            this.SavetoolStripButton.ToolTipText = "Save (Ctrl + S)";
            this.SavetoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // SaveAstoolStripButton
            // 
            this.SaveAstoolStripButton.Enabled = false;
            this.SaveAstoolStripButton.Name = "SaveAstoolStripButton";
            this.SaveAstoolStripButton.Size = new System.Drawing.Size(51, 22);
            this.SaveAstoolStripButton.Text = "Save As";
            this.SaveAstoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ADDtoolStripSplitButtonXCP
            // 
            this.ADDtoolStripSplitButtonXCP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addVolumeToolStripMenuItem,
            this.addFolderToolStripMenuItem,
            this.addFileToolStripMenuItem});
            this.ADDtoolStripSplitButtonXCP.Enabled = false;
            this.ADDtoolStripSplitButtonXCP.Image = global::ExtremeCatalog.Properties.Resources.hardDrivesmall;
            this.ADDtoolStripSplitButtonXCP.Name = "ADDtoolStripSplitButtonXCP";
            this.ADDtoolStripSplitButtonXCP.Size = new System.Drawing.Size(100, 22);
            this.ADDtoolStripSplitButtonXCP.Text = "Add Volume";
            this.ADDtoolStripSplitButtonXCP.ToolTipText = "Add Volume (F10)";
            this.ADDtoolStripSplitButtonXCP.ButtonClick += new System.EventHandler(this.ADDtoolStripSplitButtonXCP_ButtonClick);
            // 
            // addVolumeToolStripMenuItem
            // 
            this.addVolumeToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.hardDrivesmall;
            this.addVolumeToolStripMenuItem.Name = "addVolumeToolStripMenuItem";
            this.addVolumeToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.addVolumeToolStripMenuItem.Text = "Add Volume";
            this.addVolumeToolStripMenuItem.ToolTipText = "Add Volume (F10)";
            this.addVolumeToolStripMenuItem.Click += new System.EventHandler(this.addVolumeToolStripMenuItem_Click);
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.foldersmall;
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.addFolderToolStripMenuItem.Text = "Add Folder";
            this.addFolderToolStripMenuItem.ToolTipText = "Add Folder (F11)";
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addVolumeToolStripMenuItem_Click);
            // 
            // addFileToolStripMenuItem
            // 
            this.addFileToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.filesmall;
            this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            this.addFileToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.addFileToolStripMenuItem.Text = "Add File";
            this.addFileToolStripMenuItem.ToolTipText = "Add File (F12)";
            this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addVolumeToolStripMenuItem_Click);
            // 
            // SearchtoolStripButton
            // 
            this.SearchtoolStripButton.Enabled = false;
            this.SearchtoolStripButton.Image = global::ExtremeCatalog.Properties.Resources.find;
            this.SearchtoolStripButton.Name = "SearchtoolStripButton";
            this.SearchtoolStripButton.Size = new System.Drawing.Size(62, 22);
            this.SearchtoolStripButton.Text = "Search";
            this.SearchtoolStripButton.Click += new System.EventHandler(this.SearchtoolStripButton_Click);
            // 
            // RefreshtoolStripButton
            // 
            this.RefreshtoolStripButton.Enabled = false;
            this.RefreshtoolStripButton.Image = global::ExtremeCatalog.Properties.Resources.refresh;
            this.RefreshtoolStripButton.Name = "RefreshtoolStripButton";
            this.RefreshtoolStripButton.Size = new System.Drawing.Size(66, 22);
            this.RefreshtoolStripButton.Text = "Refresh";
            this.RefreshtoolStripButton.Click += new System.EventHandler(this.RefreshtoolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // viewtoolStripSplitButtonXCP
            // 
            this.viewtoolStripSplitButtonXCP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.largeIconsToolStripMenuItem,
            this.smallIconsToolStripMenuItem,
            this.listToolStripMenuItem,
            this.tilesToolStripMenuItem,
            this.detailsToolStripMenuItem});
            this.viewtoolStripSplitButtonXCP.Enabled = false;
            this.viewtoolStripSplitButtonXCP.Name = "viewtoolStripSplitButtonXCP";
            this.viewtoolStripSplitButtonXCP.Size = new System.Drawing.Size(48, 22);
            this.viewtoolStripSplitButtonXCP.Text = "View";
            // 
            // largeIconsToolStripMenuItem
            // 
            this.largeIconsToolStripMenuItem.Name = "largeIconsToolStripMenuItem";
            this.largeIconsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.largeIconsToolStripMenuItem.Text = "Large Icons";
            this.largeIconsToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // smallIconsToolStripMenuItem
            // 
            this.smallIconsToolStripMenuItem.Name = "smallIconsToolStripMenuItem";
            this.smallIconsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.smallIconsToolStripMenuItem.Text = "Small Icons";
            this.smallIconsToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // listToolStripMenuItem
            // 
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.listToolStripMenuItem.Text = "List";
            this.listToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // tilesToolStripMenuItem
            // 
            this.tilesToolStripMenuItem.Name = "tilesToolStripMenuItem";
            this.tilesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.tilesToolStripMenuItem.Text = "Tiles";
            this.tilesToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.detailsToolStripMenuItem.Text = "Details";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // PropertytoolStripButton
            // 
            this.PropertytoolStripButton.Image = global::ExtremeCatalog.Properties.Resources.property;
            this.PropertytoolStripButton.Name = "PropertytoolStripButton";
            this.PropertytoolStripButton.Size = new System.Drawing.Size(76, 22);
            this.PropertytoolStripButton.Text = "Property";
            this.PropertytoolStripButton.ToolTipText = "Show or hide the properties panel";
            this.PropertytoolStripButton.Click += new System.EventHandler(this.PropertytoolStripButton_Click);
            // 
            // statusStripXCP
            // 
            this.statusStripXCP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabeXCP,
            this.toolStripProgressBarXCP,
            this.statusPictoolStripStatusLabel});
            this.statusStripXCP.Location = new System.Drawing.Point(0, 598);
            this.statusStripXCP.Name = "statusStripXCP";
            this.statusStripXCP.Size = new System.Drawing.Size(900, 22);
            this.statusStripXCP.TabIndex = 3;
            this.statusStripXCP.Text = "statusStripXCP";
            // 
            // toolStripStatusLabeXCP
            // 
            this.toolStripStatusLabeXCP.Name = "toolStripStatusLabeXCP";
            this.toolStripStatusLabeXCP.Size = new System.Drawing.Size(678, 17);
            this.toolStripStatusLabeXCP.Spring = true;
            this.toolStripStatusLabeXCP.Text = "Ready";
            this.toolStripStatusLabeXCP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBarXCP
            // 
            this.toolStripProgressBarXCP.Name = "toolStripProgressBarXCP";
            this.toolStripProgressBarXCP.Size = new System.Drawing.Size(180, 16);
            // 
            // statusPictoolStripStatusLabel
            // 
            this.statusPictoolStripStatusLabel.Image = global::ExtremeCatalog.Properties.Resources.bussyNot;
            this.statusPictoolStripStatusLabel.Name = "statusPictoolStripStatusLabel";
            this.statusPictoolStripStatusLabel.Size = new System.Drawing.Size(16, 17);
            // 
            // splitContainerXCP
            // 
            this.splitContainerXCP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerXCP.Location = new System.Drawing.Point(0, 80);
            this.splitContainerXCP.Name = "splitContainerXCP";
            // 
            // splitContainerXCP.Panel1
            // 
            this.splitContainerXCP.Panel1.Controls.Add(this.treeViewXCP);
            // 
            // splitContainerXCP.Panel2
            // 
            this.splitContainerXCP.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerXCP.Size = new System.Drawing.Size(900, 518);
            this.splitContainerXCP.SplitterDistance = 260;
            this.splitContainerXCP.TabIndex = 2;
            // 
            // treeViewXCP
            // 
            this.treeViewXCP.ContextMenuStrip = this.treeViewcontextMenuStrip;
            this.treeViewXCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewXCP.HideSelection = false;
            this.treeViewXCP.ImageList = this.smallimageList;
            this.treeViewXCP.LabelEdit = true;
            this.treeViewXCP.Location = new System.Drawing.Point(0, 0);
            this.treeViewXCP.Name = "treeViewXCP";
            this.treeViewXCP.ShowNodeToolTips = true;
            this.treeViewXCP.Size = new System.Drawing.Size(260, 518);
            this.treeViewXCP.TabIndex = 0;
            this.treeViewXCP.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewXCP_AfterLabelEdit);
            this.treeViewXCP.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewXCP_AfterSelect);
            this.treeViewXCP.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewXCP_NodeMouseClick);
            this.treeViewXCP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewXCP_KeyDown);
            // 
            // treeViewcontextMenuStrip
            // 
            this.treeViewcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.treeViewCopyToHardDrivetoolStripMenuItem,
            this.treeViewShowExplorertoolStripMenuItem,
            this.toolStripSeparator6,
            this.treeViewUpdatetoolStripMenuItem,
            this.treeViewRemovetoolStripMenuItem,
            this.treeViewRenametoolStripMenuItem,
            this.toolStripSeparator7,
            this.treeViewPropertiestoolStripMenuItem});
            this.treeViewcontextMenuStrip.Name = "treeViewcontextMenuStrip";
            this.treeViewcontextMenuStrip.Size = new System.Drawing.Size(180, 148);
            // 
            // treeViewCopyToHardDrivetoolStripMenuItem
            // 
            this.treeViewCopyToHardDrivetoolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.copyToHarddrive;
            this.treeViewCopyToHardDrivetoolStripMenuItem.Name = "treeViewCopyToHardDrivetoolStripMenuItem";
            this.treeViewCopyToHardDrivetoolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.treeViewCopyToHardDrivetoolStripMenuItem.Text = "Copy to Hard Drive";
            this.treeViewCopyToHardDrivetoolStripMenuItem.Click += new System.EventHandler(this.copyToPhysicalVolumeToolStripMenuItem_Click);
            // 
            // treeViewShowExplorertoolStripMenuItem
            // 
            this.treeViewShowExplorertoolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.showInExplorer;
            this.treeViewShowExplorertoolStripMenuItem.Name = "treeViewShowExplorertoolStripMenuItem";
            this.treeViewShowExplorertoolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.treeViewShowExplorertoolStripMenuItem.Text = "Show in Explorer";
            this.treeViewShowExplorertoolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(176, 6);
            // 
            // treeViewUpdatetoolStripMenuItem
            // 
            this.treeViewUpdatetoolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.update;
            this.treeViewUpdatetoolStripMenuItem.Name = "treeViewUpdatetoolStripMenuItem";
            this.treeViewUpdatetoolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.treeViewUpdatetoolStripMenuItem.Text = "Update";
            this.treeViewUpdatetoolStripMenuItem.Click += new System.EventHandler(this.treeViewUpdatetoolStripMenuItem_Click);
            // 
            // treeViewRemovetoolStripMenuItem
            // 
            this.treeViewRemovetoolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.remove;
            this.treeViewRemovetoolStripMenuItem.Name = "treeViewRemovetoolStripMenuItem";
            this.treeViewRemovetoolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.treeViewRemovetoolStripMenuItem.Text = "Remove";
            this.treeViewRemovetoolStripMenuItem.Click += new System.EventHandler(this.treeViewRemovetoolStripMenuItem_Click);
            // 
            // treeViewRenametoolStripMenuItem
            // 
            this.treeViewRenametoolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.rename;
            this.treeViewRenametoolStripMenuItem.Name = "treeViewRenametoolStripMenuItem";
            this.treeViewRenametoolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.treeViewRenametoolStripMenuItem.Text = "Rename";
            this.treeViewRenametoolStripMenuItem.Click += new System.EventHandler(this.treeViewRenametoolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(176, 6);
            // 
            // treeViewPropertiestoolStripMenuItem
            // 
            this.treeViewPropertiestoolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.property;
            this.treeViewPropertiestoolStripMenuItem.Name = "treeViewPropertiestoolStripMenuItem";
            this.treeViewPropertiestoolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.treeViewPropertiestoolStripMenuItem.Text = "Properties";
            this.treeViewPropertiestoolStripMenuItem.Click += new System.EventHandler(this.treeViewPropertiestoolStripMenuItem_Click);
            // 
            // smallimageList
            // 
            this.smallimageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.smallimageList.ImageSize = new System.Drawing.Size(16, 16);
            this.smallimageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // largeimageList
            // 
            this.largeimageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.largeimageList.ImageSize = new System.Drawing.Size(32, 32);
            this.largeimageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // TreeImageListXCP
            // 
            this.TreeImageListXCP.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.TreeImageListXCP.ImageSize = new System.Drawing.Size(16, 16);
            this.TreeImageListXCP.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ListviewTabControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Xbutton);
            this.splitContainer1.Panel2.Controls.Add(this.tabControlXCP);
            this.splitContainer1.Panel2.Controls.Add(this.labelProp);
            this.splitContainer1.Size = new System.Drawing.Size(636, 518);
            this.splitContainer1.SplitterDistance = 320;
            this.splitContainer1.TabIndex = 0;
            // 
            // ListviewTabControl
            // 
            this.ListviewTabControl.Controls.Add(this.ListviewtabPage);
            this.ListviewTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListviewTabControl.ImageList = this.smallimageList;
            this.ListviewTabControl.Location = new System.Drawing.Point(0, 0);
            this.ListviewTabControl.Name = "ListviewTabControl";
            this.ListviewTabControl.SelectedIndex = 0;
            this.ListviewTabControl.Size = new System.Drawing.Size(636, 320);
            this.ListviewTabControl.TabIndex = 0;
            // 
            // ListviewtabPage
            // 
            this.ListviewtabPage.Controls.Add(this.listViewXCP);
            this.ListviewtabPage.Location = new System.Drawing.Point(4, 23);
            this.ListviewtabPage.Name = "ListviewtabPage";
            this.ListviewtabPage.Size = new System.Drawing.Size(628, 293);
            this.ListviewtabPage.TabIndex = 0;
            this.ListviewtabPage.Text = " ";
            this.ListviewtabPage.UseVisualStyleBackColor = true;
            // 
            // listViewXCP
            // 
            this.listViewXCP.ContextMenuStrip = this.contextMenuStripXCP;
            this.listViewXCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewXCP.FullRowSelect = true;
            this.listViewXCP.HideSelection = false;
            this.listViewXCP.LabelEdit = true;
            this.listViewXCP.LargeImageList = this.largeimageList;
            this.listViewXCP.Location = new System.Drawing.Point(0, 0);
            this.listViewXCP.MultiSelect = false;
            this.listViewXCP.Name = "listViewXCP";
            this.listViewXCP.Size = new System.Drawing.Size(628, 293);
            this.listViewXCP.SmallImageList = this.smallimageList;
            this.listViewXCP.TabIndex = 0;
            this.listViewXCP.UseCompatibleStateImageBehavior = false;
            this.listViewXCP.View = System.Windows.Forms.View.Details;
            this.listViewXCP.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listViewXCP_AfterLabelEdit);
            this.listViewXCP.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewXCP_ColumnClick);
            this.listViewXCP.SelectedIndexChanged += new System.EventHandler(this.listViewXCP_SelectedIndexChanged);
            this.listViewXCP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewXCP_KeyDown);
            // 
            // contextMenuStripXCP
            // 
            this.contextMenuStripXCP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToPhysicalVolumeToolStripMenuItem,
            this.showToolStripMenuItem,
            this.toolStripSeparator4,
            this.updateToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.toolStripSeparator5,
            this.propertiesToolStripMenuItem});
            this.contextMenuStripXCP.Name = "contextMenuStripXCP";
            this.contextMenuStripXCP.Size = new System.Drawing.Size(200, 148);
            // 
            // copyToPhysicalVolumeToolStripMenuItem
            // 
            this.copyToPhysicalVolumeToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.copyTo;
            this.copyToPhysicalVolumeToolStripMenuItem.Name = "copyToPhysicalVolumeToolStripMenuItem";
            this.copyToPhysicalVolumeToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.copyToPhysicalVolumeToolStripMenuItem.Text = "Copy to Physical Volume";
            this.copyToPhysicalVolumeToolStripMenuItem.Click += new System.EventHandler(this.copyToPhysicalVolumeToolStripMenuItem_Click);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.showInExplorer;
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(196, 6);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.update;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.remove;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.rename;
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(196, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = global::ExtremeCatalog.Properties.Resources.property;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // Xbutton
            // 
            this.Xbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Xbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Xbutton.Image = global::ExtremeCatalog.Properties.Resources.cross;
            this.Xbutton.Location = new System.Drawing.Point(614, 1);
            this.Xbutton.Name = "Xbutton";
            this.Xbutton.Size = new System.Drawing.Size(20, 18);
            this.Xbutton.TabIndex = 2;
            this.XCPtoolTip.SetToolTip(this.Xbutton, "Close the properties panel");
            this.Xbutton.UseVisualStyleBackColor = true;
            this.Xbutton.Click += new System.EventHandler(this.PropertytoolStripButton_Click);
            // 
            // tabControlXCP
            // 
            this.tabControlXCP.Controls.Add(this.GeneraltabPage);
            this.tabControlXCP.Controls.Add(this.ThumbnailtabPage);
            this.tabControlXCP.Controls.Add(this.CommentstabPage);
            this.tabControlXCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlXCP.Location = new System.Drawing.Point(0, 20);
            this.tabControlXCP.Name = "tabControlXCP";
            this.tabControlXCP.SelectedIndex = 0;
            this.tabControlXCP.Size = new System.Drawing.Size(636, 174);
            this.tabControlXCP.TabIndex = 1;
            // 
            // GeneraltabPage
            // 
            this.GeneraltabPage.Controls.Add(this.GenerallistView);
            this.GeneraltabPage.Location = new System.Drawing.Point(4, 22);
            this.GeneraltabPage.Name = "GeneraltabPage";
            this.GeneraltabPage.Size = new System.Drawing.Size(628, 148);
            this.GeneraltabPage.TabIndex = 0;
            this.GeneraltabPage.Text = "General";
            this.GeneraltabPage.UseVisualStyleBackColor = true;
            // 
            // GenerallistView
            // 
            this.GenerallistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PropertycolumnHeader,
            this.ValuecolumnHeader});
            this.GenerallistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenerallistView.FullRowSelect = true;
            this.GenerallistView.Location = new System.Drawing.Point(0, 0);
            this.GenerallistView.Name = "GenerallistView";
            this.GenerallistView.Size = new System.Drawing.Size(628, 148);
            this.GenerallistView.TabIndex = 0;
            this.GenerallistView.UseCompatibleStateImageBehavior = false;
            this.GenerallistView.View = System.Windows.Forms.View.Details;
            // 
            // PropertycolumnHeader
            // 
            this.PropertycolumnHeader.Text = "Property";
            this.PropertycolumnHeader.Width = 160;
            // 
            // ValuecolumnHeader
            // 
            this.ValuecolumnHeader.Text = "Value";
            this.ValuecolumnHeader.Width = 420;
            // 
            // ThumbnailtabPage
            // 
            this.ThumbnailtabPage.AutoScroll = true;
            this.ThumbnailtabPage.Controls.Add(this.ThumbtrackBar);
            this.ThumbnailtabPage.Controls.Add(this.ThumbnailpictureBox);
            this.ThumbnailtabPage.Location = new System.Drawing.Point(4, 22);
            this.ThumbnailtabPage.Name = "ThumbnailtabPage";
            this.ThumbnailtabPage.Size = new System.Drawing.Size(628, 148);
            this.ThumbnailtabPage.TabIndex = 1;
            this.ThumbnailtabPage.Text = "Thumbnail";
            this.ThumbnailtabPage.UseVisualStyleBackColor = true;
            // 
            // ThumbtrackBar
            // 
            this.ThumbtrackBar.Location = new System.Drawing.Point(5, 5);
            this.ThumbtrackBar.Maximum = 4;
            this.ThumbtrackBar.Name = "ThumbtrackBar";
            this.ThumbtrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ThumbtrackBar.Size = new System.Drawing.Size(45, 150);
            this.ThumbtrackBar.TabIndex = 0;
            this.XCPtoolTip.SetToolTip(this.ThumbtrackBar, "Thumbnail size");
            this.ThumbtrackBar.Value = 2;
            this.ThumbtrackBar.ValueChanged += new System.EventHandler(this.ThumbtrackBar_ValueChanged);
            // 
            // ThumbnailpictureBox
            // 
            this.ThumbnailpictureBox.Location = new System.Drawing.Point(60, 5);
            this.ThumbnailpictureBox.Name = "ThumbnailpictureBox";
            this.ThumbnailpictureBox.Size = new System.Drawing.Size(100, 100);
            this.ThumbnailpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ThumbnailpictureBox.TabIndex = 1;
            this.ThumbnailpictureBox.TabStop = false;
            // 
            // CommentstabPage
            // 
            this.CommentstabPage.Controls.Add(this.CommentsRichTextBox);
            this.CommentstabPage.Location = new System.Drawing.Point(4, 22);
            this.CommentstabPage.Name = "CommentstabPage";
            this.CommentstabPage.Size = new System.Drawing.Size(628, 148);
            this.CommentstabPage.TabIndex = 2;
            this.CommentstabPage.Text = "Comments";
            this.CommentstabPage.UseVisualStyleBackColor = true;
            // 
            // CommentsRichTextBox
            // 
            this.CommentsRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommentsRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.CommentsRichTextBox.Name = "CommentsRichTextBox";
            this.CommentsRichTextBox.ReadOnly = true;
            this.CommentsRichTextBox.Size = new System.Drawing.Size(628, 148);
            this.CommentsRichTextBox.TabIndex = 0;
            this.CommentsRichTextBox.Text = "Open a catalog to proceed";
            // 
            // labelProp
            // 
            this.labelProp.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelProp.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelProp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelProp.Location = new System.Drawing.Point(0, 0);
            this.labelProp.Name = "labelProp";
            this.labelProp.Size = new System.Drawing.Size(636, 20);
            this.labelProp.TabIndex = 0;
            this.labelProp.Text = "Properties";
            this.labelProp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RootVolumelabel
            // 
            this.RootVolumelabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RootVolumelabel.BackColor = System.Drawing.Color.Transparent;
            this.RootVolumelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.RootVolumelabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RootVolumelabel.ImageList = this.smallimageList;
            this.RootVolumelabel.Location = new System.Drawing.Point(640, 53);
            this.RootVolumelabel.Name = "RootVolumelabel";
            this.RootVolumelabel.Size = new System.Drawing.Size(250, 24);
            this.RootVolumelabel.TabIndex = 4;
            this.RootVolumelabel.Text = " ";
            this.RootVolumelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CDEjectCloseButton
            // 
            this.CDEjectCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CDEjectCloseButton.Image = global::ExtremeCatalog.Properties.Resources.cdeject;
            this.CDEjectCloseButton.Location = new System.Drawing.Point(866, 25);
            this.CDEjectCloseButton.Name = "CDEjectCloseButton";
            this.CDEjectCloseButton.Size = new System.Drawing.Size(28, 24);
            this.CDEjectCloseButton.TabIndex = 5;
            this.XCPtoolTip.SetToolTip(this.CDEjectCloseButton, "Eject or close the CD drive");
            this.CDEjectCloseButton.UseVisualStyleBackColor = true;
            this.CDEjectCloseButton.Click += new System.EventHandler(this.CDEjectCloseButton_Click);
            // 
            // Unregisterlabel
            // 
            this.Unregisterlabel.AutoSize = true;
            this.Unregisterlabel.BackColor = System.Drawing.Color.Transparent;
            this.Unregisterlabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Unregisterlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.Unregisterlabel.ForeColor = System.Drawing.Color.Red;
            this.Unregisterlabel.Location = new System.Drawing.Point(8, 58);
            this.Unregisterlabel.Name = "Unregisterlabel";
            this.Unregisterlabel.Size = new System.Drawing.Size(180, 13);
            this.Unregisterlabel.TabIndex = 6;
            this.Unregisterlabel.Text = "Unregistered Version (5 items at most)";
            this.XCPtoolTip.SetToolTip(this.Unregisterlabel, "Visit the product page");
            this.Unregisterlabel.Click += new System.EventHandler(this.Unregisterlabel_Click);
            // 
            // StopWatchlabel
            // 
            this.StopWatchlabel.AutoSize = true;
            this.StopWatchlabel.BackColor = System.Drawing.Color.Transparent;
            this.StopWatchlabel.Location = new System.Drawing.Point(260, 58);
            this.StopWatchlabel.Name = "StopWatchlabel";
            this.StopWatchlabel.Size = new System.Drawing.Size(49, 13);
            this.StopWatchlabel.TabIndex = 7;
            this.StopWatchlabel.Text = "00:00:00";
            this.XCPtoolTip.SetToolTip(this.StopWatchlabel, "Time taken by the running task");
            // 
            // mergeTerminateButton
            // 
            this.mergeTerminateButton.Image = global::ExtremeCatalog.Properties.Resources.cross;
            this.mergeTerminateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mergeTerminateButton.Location = new System.Drawing.Point(360, 53);
            this.mergeTerminateButton.Name = "mergeTerminateButton";
            this.mergeTerminateButton.Size = new System.Drawing.Size(120, 24);
            this.mergeTerminateButton.TabIndex = 8;
            this.mergeTerminateButton.Text = "Terminate Task";
            this.mergeTerminateButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.XCPtoolTip.SetToolTip(this.mergeTerminateButton, "Terminate the running task");
            this.mergeTerminateButton.UseVisualStyleBackColor = true;
            this.mergeTerminateButton.Visible = false;
            this.mergeTerminateButton.Click += new System.EventHandler(this.mergeTerminateButton_Click);
            // 
            // folderBrowserDialogXCP
            // 
            this.folderBrowserDialogXCP.Description = "Select the folder";
            // 
            // openFileDialogXCP
            // 
            this.openFileDialogXCP.Filter = "All Files (*.*)|*.*";
            this.openFileDialogXCP.Title = "Select the file";
            // 
            // openCatalogDialog
            // 
            this.openCatalogDialog.DefaultExt = "xcp";
            this.openCatalogDialog.Filter = "Xcp Catalog Files (*.xcp)|*.xcp|All Files (*.*)|*.*";
            this.openCatalogDialog.Title = "Open Catalog";
            // 
            // saveCatalogDialog
            // 
            this.saveCatalogDialog.DefaultExt = "xcp";
            this.saveCatalogDialog.Filter = "Xcp Catalog Files (*.xcp)|*.xcp";
            this.saveCatalogDialog.Title = "Save Catalog";
            // 
            // timerLocate
            // 
            this.timerLocate.Interval = 500;
            this.timerLocate.Tick += new System.EventHandler(this.timerLocate_Tick);
            // 
            // Progresstimer
            // 
            this.Progresstimer.Interval = 500;
            this.Progresstimer.Tick += new System.EventHandler(this.Progresstimer_Tick);
            // 
            // Copytimer
            // 
            this.Copytimer.Interval = 500;
            this.Copytimer.Tick += new System.EventHandler(this.Copytimer_Tick);
            // 
            // timerTreeviewAfterSelect
            // 
            this.timerTreeviewAfterSelect.Interval = 150;
            this.timerTreeviewAfterSelect.Tick += new System.EventHandler(this.timerTreeviewAfterSelect_Tick);
            // 
            // timerWait
            // 
            this.timerWait.Interval = 200;
            this.timerWait.Tick += new System.EventHandler(this.timerWait_Tick);
            // 
            // backgroundWorkerCopyFolderXCP
            // 
            this.backgroundWorkerCopyFolderXCP.WorkerSupportsCancellation = true;
            this.backgroundWorkerCopyFolderXCP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCopyFolderXCP_DoWork);
            this.backgroundWorkerCopyFolderXCP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCopyFolderXCP_RunWorkerCompleted);
            // 
            // XCPtoolTip
            // 
            this.XCPtoolTip.IsBalloon = true;
            // 
            // notifyIconXCP
            // 
            this.notifyIconXCP.Icon = global::ExtremeCatalog.Properties.Resources.logoSmallGreen;
            this.notifyIconXCP.Text = "Extreme Catalog Pro";
            this.notifyIconXCP.BalloonTipClosed += new System.EventHandler(this.notifyIconXCP_BalloonTipClosed);
            this.notifyIconXCP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIconXCP_MouseMove);
            // 
            // MainForm
            // 
            // no scaling: MainForm_SizeChanged places RootVolumelabel and CDEjectCloseButton by the form's size
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Controls.Add(this.CDEjectCloseButton);
            this.Controls.Add(this.RootVolumelabel);
            this.Controls.Add(this.mergeTerminateButton);
            this.Controls.Add(this.StopWatchlabel);
            this.Controls.Add(this.Unregisterlabel);
            this.Controls.Add(this.splitContainerXCP);
            this.Controls.Add(this.statusStripXCP);
            this.Controls.Add(this.toolStripXCP);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = global::ExtremeCatalog.Properties.Resources.logoSmallGreen;
            this.MainMenuStrip = this.mainMenuStrip;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Extreme Catalog Pro";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.toolStripXCP.ResumeLayout(false);
            this.toolStripXCP.PerformLayout();
            this.statusStripXCP.ResumeLayout(false);
            this.statusStripXCP.PerformLayout();
            this.splitContainerXCP.Panel1.ResumeLayout(false);
            this.splitContainerXCP.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerXCP)).EndInit();
            this.splitContainerXCP.ResumeLayout(false);
            this.treeViewcontextMenuStrip.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ListviewTabControl.ResumeLayout(false);
            this.ListviewtabPage.ResumeLayout(false);
            this.contextMenuStripXCP.ResumeLayout(false);
            this.tabControlXCP.ResumeLayout(false);
            this.GeneraltabPage.ResumeLayout(false);
            this.ThumbnailtabPage.ResumeLayout(false);
            this.ThumbnailtabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbtrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbnailpictureBox)).EndInit();
            this.CommentstabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region XtremeCatalogPro_2.0 Declarations

        /// <summary>
        /// Vertical, with a range of 0 to 4 and a start value of 2. Every change raises
        /// ThumbtrackBar_ValueChanged, including changes made from code.
        /// </summary>
        private System.Windows.Forms.TrackBar ThumbtrackBar;
       
        #region xml varaibles
        private XmlDocument fileDoc;
        private XmlNode RootXMLNodes;
        private XmlNode CurrentNode;
        private System.Xml.XmlWriter writer;
        private string AddFilePath;
        #endregion

        #region Treeview varaibles
        private TreeNode RootTreeNode;
        private TreeNode CurrentTreeNode;
        private String CurrentPath;
        private System.Xml.XmlNode DeletedNode;
        #endregion

        #region File Copying variables
        private string mergingDirectory;
        private bool copyingFile;
        private long totalDatabaseSize;
        private long currentDatabaseSize;
        private string zipUnZipSourceFile;
        private string zipUnZipDestinationFile;
        private bool Registered;
        #endregion

        #region Drag and Drop copy variables
        private string SOURCE;
        private string DESTINATION;
        private string copyProgress;
        private Int64 copyProgressTotal;
        private Int64 copyProgressCurrent;
        #endregion

        #region Catalog Merging variables
        private Thread mergeThread;
        private Int64 progressTotalSize;
        private Int64 progressCurrentSize;
        #endregion

        #region XtremeCatalogPro_2.0 variables
        private bool showTrayIcon;
        private string updateDirectoryName;
        private string updateCatalogPath;
        private int updatingNodeImageIndex;
        private bool successStart;
        #endregion

        #region Dialogs
        private Preferences newCatalogSettings;
        private Search newSearch;
        private saveDialog DialogSave;
        private CopyDialog dialogCopy;
        private waitPlease zipUnzipWaitDialog;
        #endregion

        #region Threads
        private System.Threading.Thread zipUnzipStart;
        #endregion

        #region Events
        private System.Windows.Forms.TreeViewEventArgs treeViewAfterSelect;
        #endregion

        #region WinMM ExtractIcon declaration
        /// <summary>
        /// ExtractIcon takes the platform's convention (stdcall for the Win32 shell exports).
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ExtractIcon")]
        static extern IntPtr ExtractIcon(IntPtr hInst, string lpszExeFileName, int nIconIndex);

        /// <summary>
        /// Frees an icon handle that ExtractIcon made; Icon.FromHandle does not own it.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Bound with ExactSpelling and the ANSI charset, so the runtime looks up mciSendStringA
        /// exactly as written. The return value is an MCI error code, and zero means the command
        /// succeeded.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA", SetLastError=true,CharSet=CharSet.Ansi, ExactSpelling=true)]
        public static extern int cdDoor(string lpstrCommand, string lpstrReturnString, int uReturnLength, int hwndCallback);
        #endregion
        
        #endregion
       
    }
}
