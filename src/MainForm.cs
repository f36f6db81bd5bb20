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
        private System.ComponentModel.IContainer components;

        #region XtremeCatalogPro_2.0 Form Components
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStripXCP;
        private System.Windows.Forms.ToolStrip toolStripXCP;
        private System.Windows.Forms.ToolStripButton NewtoolStripButton;
        private System.Windows.Forms.ToolStripButton OpentoolStripButton;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private System.Windows.Forms.SplitContainer splitContainerXCP;
        private System.Windows.Forms.ToolStripButton SaveAstoolStripButton;
        private System.Windows.Forms.TreeView treeViewXCP;
        private System.Windows.Forms.ImageList TreeImageListXCP;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView listViewXCP;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogXCP;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabeXCP;
        private System.Windows.Forms.ToolStripMenuItem OptionXCPtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton SearchtoolStripButton;
        private System.Windows.Forms.TabControl tabControlXCP;
        private System.Windows.Forms.TabPage ThumbnailtabPage;
        private System.Windows.Forms.TabPage GeneraltabPage;
        private System.Windows.Forms.PictureBox ThumbnailpictureBox;
        private System.Windows.Forms.ToolStripSplitButton ADDtoolStripSplitButtonXCP;
        private System.Windows.Forms.ToolStripMenuItem addVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSplitButton viewtoolStripSplitButtonXCP;
        private System.Windows.Forms.ToolStripMenuItem largeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smallIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ImageList smallimageList;
        private System.Windows.Forms.ImageList largeimageList;
        private System.Windows.Forms.TabPage CommentstabPage;
        private System.Windows.Forms.OpenFileDialog openFileDialogXCP;
        private System.Windows.Forms.ListView GenerallistView;
        private System.Windows.Forms.ColumnHeader PropertycolumnHeader;
        private System.Windows.Forms.ColumnHeader ValuecolumnHeader;
        private System.Windows.Forms.RichTextBox CommentsRichTextBox;
        private System.Windows.Forms.OpenFileDialog openCatalogDialog;
        private System.Windows.Forms.SaveFileDialog saveCatalogDialog;
        private System.Windows.Forms.Button Xbutton;
        private System.Windows.Forms.ToolStripButton PropertytoolStripButton;
        private System.Windows.Forms.Label labelProp;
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
        private System.Windows.Forms.Timer Progresstimer;
        private System.Windows.Forms.ToolStripStatusLabel statusPictoolStripStatusLabel;
        private System.Windows.Forms.Button mergeTerminateButton;
        private System.Windows.Forms.Label Unregisterlabel;
        private System.Windows.Forms.Timer Copytimer;
        private System.Windows.Forms.ToolTip XCPtoolTip;
        private System.Windows.Forms.NotifyIcon notifyIconXCP;
        private System.Windows.Forms.Timer timerTreeviewAfterSelect;
        private System.Windows.Forms.Label StopWatchlabel;
        private System.Windows.Forms.Timer timerWait;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. On the finalizer path
            // the other managed objects may already be finalized and must not be touched.
            if (disposing)
            {
                // components stays null when the designer created no container-owned components,
                // so the guard avoids a null dereference.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form still has to release its window handle and child controls, so this
            // call must run on both the disposing and the finalizer paths.
            base.Dispose(disposing);
        }

        #region XtremeCatalogPro_2.0 Declarations

        private System.Windows.Forms.TrackBar ThumbtrackBar;
       
        #region xml varaibles
        /// <summary>
        /// fileDoc holds the open catalog as an XML document. RootXMLNodes and CurrentNode point
        /// into this same document, so replacing fileDoc without resetting them leaves them
        /// attached to the old tree.
        /// </summary>
        private XmlDocument fileDoc;
        private XmlNode RootXMLNodes;
        private XmlNode CurrentNode;
        private System.Xml.XmlWriter writer;
        private string AddFilePath;
        #endregion

        #region Treeview varaibles
        /// <summary>
        /// RootTreeNode and CurrentTreeNode mirror the XML nodes above in the visible tree. The
        /// tree and the document have to be changed together to keep the selection consistent.
        /// </summary>
        private TreeNode RootTreeNode;
        private TreeNode CurrentTreeNode;
        private String CurrentPath;
        /// <summary>
        /// DeletedNode keeps a detached XML node after removal. The node no longer belongs to
        /// fileDoc's live tree until it is inserted again.
        /// </summary>
        private System.Xml.XmlNode DeletedNode;
        #endregion

        #region File Copying variables
        private string mergingDirectory;
        private bool copyingFile;
        /// <summary>
        /// totalDatabaseSize and currentDatabaseSize are 64-bit counts, so progress over catalogs
        /// larger than 2 GB does not overflow. Their ratio drives progress, so the total must be
        /// known and nonzero before dividing.
        /// </summary>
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
        /// <summary>
        /// copyProgressTotal and copyProgressCurrent are updated during a copy and read for
        /// display. A percentage computed as current * 100 / total stays in 0 to 100 only while
        /// current never exceeds total. For example, 512 of 2048 bytes gives 25.
        /// </summary>
        private Int64 copyProgressTotal;
        private Int64 copyProgressCurrent;
        #endregion

        #region Catalog Merging variables
        /// <summary>
        /// mergeThread runs catalog merging off the UI thread. Any control it touches must be
        /// reached through Invoke, and mergeTerminateButton is the user's way to stop it.
        /// </summary>
        private Thread mergeThread;
        /// <summary>
        /// progressCurrentSize and progressTotalSize are written by the merge thread and read by
        /// the UI. Int64 reads and writes are not guaranteed atomic on 32-bit processes.
        /// </summary>
        private Int64 progressTotalSize;
        private Int64 progressCurrentSize;
        #endregion

        #region XtremeCatalogPro_2.0 variables
        private bool showTrayIcon;
        private string updateDirectoryName;
        private string updateCatalogPath;
        /// <summary>
        /// updatingNodeImageIndex keeps the tree node's image while an update runs, so the icon can
        /// be put back when the update ends.
        /// </summary>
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
        /// <summary>
        /// zipUnzipStart runs the work between zipUnZipSourceFile and zipUnZipDestinationFile while
        /// zipUnzipWaitDialog is shown. Both paths must be set before the thread starts.
        /// </summary>
        private System.Threading.Thread zipUnzipStart;
        #endregion

        #region Events
        /// <summary>
        /// treeViewAfterSelect stores the last selection event so timerTreeviewAfterSelect can
        /// handle it later. Rapid selection changes then collapse into a single update instead of
        /// one per change.
        /// </summary>
        private System.Windows.Forms.TreeViewEventArgs treeViewAfterSelect;
        #endregion

        #region WinMM ExtractIcon declaration
        /// <summary>
        /// ExtractIcon is declared here with the Cdecl convention, while Win32 shell exports use
        /// stdcall. Any caller relies on this declaration exactly as written, so check the
        /// convention before adding call sites.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ExtractIcon", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr ExtractIcon(IntPtr hIcon, string lpszExeFileName, int nIconIndex);

        /// <summary>
        /// ExactSpelling with CharSet.Ansi binds to the ANSI entry point mciSendStringA by its
        /// literal name, so the command and return strings are marshalled as ANSI. The managed name
        /// cdDoor is only a local alias for that export, which is what lets the form send MCI door
        /// commands for the CD eject button.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA", SetLastError=true,CharSet=CharSet.Ansi, ExactSpelling=true)]
        public static extern int cdDoor(string lpstrCommand, string lpstrReturnString, int uReturnLength, int hwndCallback);
        #endregion
        
        #endregion
       
    }
}
