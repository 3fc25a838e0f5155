namespace TotalCopier {
    using System;
    using System.IO;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Text;
    using System.Media;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    using ColorProgressBar;
    public partial class Performer: Form {
        [DllImport("kernel32.dll")]
        internal static extern long GetVolumeInformation(string PathName,
            StringBuilder VolumeNameBuffer,
            uint VolumeNameSize,
            ref uint VolumeSerialNumber,
            ref uint MaximumComponentLength,
            ref uint FileSystemFlags,
            StringBuilder FileSystemNameBuffer,
            uint FileSystemNameSize);
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        private const int MAX = 1;
        private const long SECONDS_IN_MINUTE = 60L;
        private const long SECONDS_IN_HOUR = 3600L;
        private const long SECONDS_IN_DAY = 86400L;
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ColumnHeader FilesFolders;
        private System.Windows.Forms.ColumnHeader size;
        private System.Windows.Forms.ColumnHeader DateModified;
        private System.Windows.Forms.ColumnHeader index;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.CheckBox checkBoxEnableSelectAllFound;
        private System.Windows.Forms.ColumnHeader columnHeaderFileFolderName;
        private System.Windows.Forms.ColumnHeader columnHeaderSize;
        private System.Windows.Forms.ColumnHeader columnHeaderDateModified;
        private System.Windows.Forms.ColumnHeader columnHeaderDestination;
        private System.Windows.Forms.ColumnHeader columnHeaderSource;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnTop;
        private System.Windows.Forms.Button btnBottom;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ListView listViewErrorLog;
        private System.Windows.Forms.ColumnHeader columnHeaderError;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ColumnHeader columnHeaderPath;
        private System.Windows.Forms.ListView completedTaskListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonForceCopy;
        private System.Windows.Forms.Button buttonRetry;
        private System.Windows.Forms.Label lblRequiredSpace;
        private System.Windows.Forms.Label lblSpaceAvailabe;
        private System.Windows.Forms.Label lblTotalSizeInInsufficent;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonNanoShowNormalWindow;
        private System.Windows.Forms.Panel panel2FreeSpaceChaker;
        private System.Windows.Forms.Label labelNoteInFreeSpaceChecker;
        private System.Windows.Forms.Button buttonAbortInfreeSpaceChacker;
        private System.Windows.Forms.Button buttonForceCopyInFreeSpaceChacker;
        private System.Windows.Forms.Button buttonAutoAdjustInFreeSpaceChacker;
        private System.Windows.Forms.Label labelInsufficientStorageInFreeSpaceChecker;
        private System.Windows.Forms.Panel panelNoSpaceForCurrentFile;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Button buttonNotSpaceAlwaySkip;
        private System.Windows.Forms.Button buttonNotSpaceSkip;
        private System.Windows.Forms.Button buttonNotSpaceRetry;
        private System.Windows.Forms.Label labelNotSpaceRequired;
        private System.Windows.Forms.Label labelNotSpaceAvailableTxt;
        private System.Windows.Forms.Label labelNotSpaceAvailabe;
        private System.Windows.Forms.Label labelNotSpaceFileSizeTxt;
        private System.Windows.Forms.Label labelNotSpaceFileSiize;
        private System.Windows.Forms.Label labelNotSpaceSourceTxt;
        private System.Windows.Forms.Label labelNotSpaceDestinationTxt;
        private System.Windows.Forms.Label labelNotSpaceDestination;
        private System.Windows.Forms.Label labelNotSpaceSource;
        private System.Windows.Forms.Label labelFileNameNotSpace;
        private System.Windows.Forms.Label labelNotSpaceFileNameTxt;
        private System.Windows.Forms.Label labelNotSpaceRequiredTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelSpaceRequiredITextInfreeSpaceChecker;
        private System.Windows.Forms.Label labelSpaceRequiredInFreeSpaceChecker;
        private System.Windows.Forms.Label labelFreeSpaceAvailableTextInFreeSpaceChecker;
        private System.Windows.Forms.Label labelSpaceAvailbleInFreeSpaceChecker;
        private System.Windows.Forms.Label labelTotalSizeTextInFreeSpaceChecker;
        private System.Windows.Forms.Label labelTotalSizeInFreeSpaceChecker;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblFromTxt;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblDoneTxt;
        private System.Windows.Forms.Label lblDone;
        private System.Windows.Forms.Label lblTotalSize;
        private System.Windows.Forms.Label lblCompletedFilesTxt;
        private System.Windows.Forms.Label lblCompletedFiles;
        private System.Windows.Forms.Label lblTotalFiles;
        private global::ColorProgressBar.ColorProgressBar totalProgressBar;
        private System.Windows.Forms.Label lblDestinationPathTextInAllFileFreeSpaceChecker;
        private System.Windows.Forms.Label lblSourcePathTextInAllFileFreeSpaceChacker;
        private System.Windows.Forms.Label lblDestinationPathAllFileFreeSpaceChecker;
        private System.Windows.Forms.Label lblSourcePathInAllFilesFreeSpaceChacker;
        private TransparentLabel lblTotalRemainingTimeTxt;
        public System.Windows.Forms.Timer timerForAddClipboardData;
        public System.Windows.Forms.ListView pendingTaskListView;
        public System.Windows.Forms.Timer timerForStatusIndicator;
        public System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.Button buttonCancelForSingleFileNotSapce;
        private System.Windows.Forms.Button buttonCancelForNotFreeSapce;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSkip;
        public System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnMore;
        private global::ColorProgressBar.ColorProgressBar CurrentProgressBar;
        private System.Windows.Forms.Label lblCurrentFileStatus;
        private System.Windows.Forms.Label lblNowTxt;
        private System.Windows.Forms.Label lblToTxt;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Button buttonShowNanoWindow;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblNotCopiedFilesText;
        private System.Windows.Forms.Label lblNotCopiedFiles;
        private System.Windows.Forms.Label labelRemainingFilesTxt;
        private System.Windows.Forms.Label labelRemainingFiles;
        public System.Windows.Forms.Label lblSpeedIndicator;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelTitlePerformer;
        private System.Windows.Forms.Button buttonMainMinimize;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelTitalPerformer;
        private System.Windows.Forms.Button buttonOptionsPerformer;
        private System.Windows.Forms.Button buttonClosePerformer;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Timer timerForEmergancyClose;
        private System.Windows.Forms.Label lblTotalSizeTxt;
        private System.Windows.Forms.Label lblTotalFilesTxt;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button buttonNanoOptions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelNanoJobNo;
        private global::ColorProgressBar.ColorProgressBar colorProgressBarNano;
        public System.Windows.Forms.Label labelNanoSpeed;
        public System.Windows.Forms.Button buttonNanoPauseResume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelNanoTotalFiles;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelNanoTotalSize;
        private System.Windows.Forms.Panel panelNanoWindow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private long totalFileCnt = 0;
        private long completedFilesCnt = 0;
        private long totalFolderCnt = 0;
        private long totalFilesSize = 0;
        private long totalByteCopied = 0;
        private long currentFileSizeInByteForProgressBar = 0;
        private long currentFileCopiedInByteForProgressBar = 0;
        private DateTime startTime;
        private DateTime endTime;
        private bool isSearchBoxTextChanged = false;
        private long tillLastSpeed = 0;
        private string whatToDoIfAleradyExist = "";
        private System.IO.BinaryReader binaryReader = null;
        private System.IO.BinaryWriter binaryWriter = null;
        private long freeSpaceAvailableAtDestination;
        private DriveInfo driveInfo = null;
        private System.Windows.Forms.ListView collisionList;
        private System.Windows.Forms.ListViewItem undoRow;
        public string[] newFilesArray;
        DateTime elapsedTimeForCurrentFile;
        DateTime elapsedTimeForAllFile;
        private int notCopiedFilesCount =0;
        private bool isSkipPress = false;
        private long doNotConsiderThisFileSize = 0;
        private bool doesRunTimeAddingItems = false;
        private long alreadyExistFileCountOfRunTimeAdding = 0;
        private long threadInBackgroundCount = 0;
        private int threadCount = 0;
        string operationFromClipboard = "";
        string destinationPathFromClipboard = "";
        private ContextMenu trayMenu;
        private int thisJobIndex=0;
        private bool fromPendingList = false;
        private bool isMetaDataInserted = false;
        private string dateTimeForThisOperationGlob = "";
        private ContextMenuStrip contextMenuStipOnCancel;
        private ContextMenuStrip contextMenuStripOnNanoWindowOptions;
        private System.Windows.Forms.IDataObject iDataObject;
        private bool isBothCopyAndMoveSelected = false;
        private MainWindow mainWindowObject;
        private bool doesClipboardResetRequired = true;
        private object forResetWithThisClipboardData = null;
        private bool isNanoWindow = false;
        System.Windows.Forms.ToolStripMenuItem menuItemOnTop;
        private bool isListGeneratingWorking = false;
        private ExceptionHandler exceptionHandling;
        private static ExceptionHandler exceptionHandlingStatic;
        public bool doesRememberCollisionAction = false;
        private System.IO.FileStream sr = null;
        private System.IO.FileStream sw = null;
        private bool isSourceDriveChanged = false;
        private bool isDestinationDriveChanged = false;
        private int maxBuff = 0;
        private Byte[] buf;
        private bool isundoMove = false;
        private string showNanoWindowSetting;
        private string minimiseToTraySetting;
        private string playSoundSetting;
        private string bufferSizeSetting;
        private string renameOldSuffix;
        private string renameNewSuffix;
        private int defaultBuffer = 0;
        private long totalDataRemaining = 0;
        private long currentDataRemainig;
        private long speedSample1;
        private long speedSample2;
        private long speedSample3;
        private long speedSample4;
        private long avgSpeed;
        private long secondsPassed;
        private long currentSpeed;
        private bool isAllItemsAddingFinished = false;
        private int findiAttemptCount =0;
        private System.Windows.Forms.MenuItem menuItemRestore;
        private System.Windows.Forms.MenuItem menuItemPauseResume;
        private System.Windows.Forms.MenuItem menuItemCancel;
        Graphics graphics;
        private IntPtr hIcon;
        Graphics canvas;
        private bool cancelFromDriveNotFound = false;
        private System.IO.StreamWriter sw4Pending;
        private System.IO.StreamWriter sw4Completed;
        public bool isAddToPending = false;
        public bool doNotAskForCancel = false;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Performer));
            this.panelTitalPerformer = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelTitlePerformer = new System.Windows.Forms.Label();
            this.buttonOptionsPerformer = new System.Windows.Forms.Button();
            this.buttonMainMinimize = new System.Windows.Forms.Button();
            this.buttonClosePerformer = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.lblSpeedIndicator = new System.Windows.Forms.Label();
            this.lblTotalRemainingTimeTxt = new TotalCopier.TransparentLabel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblFromTxt = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblToTxt = new System.Windows.Forms.Label();
            this.lblNowTxt = new System.Windows.Forms.Label();
            this.lblCurrentFileStatus = new System.Windows.Forms.Label();
            this.CurrentProgressBar = new global::ColorProgressBar.ColorProgressBar();
            this.totalProgressBar = new global::ColorProgressBar.ColorProgressBar();
            this.lblTotalFiles = new System.Windows.Forms.Label();
            this.lblTotalFilesTxt = new System.Windows.Forms.Label();
            this.lblCompletedFiles = new System.Windows.Forms.Label();
            this.lblCompletedFilesTxt = new System.Windows.Forms.Label();
            this.labelRemainingFiles = new System.Windows.Forms.Label();
            this.labelRemainingFilesTxt = new System.Windows.Forms.Label();
            this.lblTotalSize = new System.Windows.Forms.Label();
            this.lblTotalSizeTxt = new System.Windows.Forms.Label();
            this.lblDone = new System.Windows.Forms.Label();
            this.lblDoneTxt = new System.Windows.Forms.Label();
            this.lblNotCopiedFiles = new System.Windows.Forms.Label();
            this.lblNotCopiedFilesText = new System.Windows.Forms.Label();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnMore = new System.Windows.Forms.Button();
            this.buttonShowNanoWindow = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pendingTaskListView = new System.Windows.Forms.ListView();
            this.columnHeaderFileFolderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSource = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDateModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDestination = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblSearch = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.checkBoxEnableSelectAllFound = new System.Windows.Forms.CheckBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnTop = new System.Windows.Forms.Button();
            this.btnBottom = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listViewErrorLog = new System.Windows.Forms.ListView();
            this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderError = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.completedTaskListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.panel2FreeSpaceChaker = new System.Windows.Forms.Panel();
            this.labelInsufficientStorageInFreeSpaceChecker = new System.Windows.Forms.Label();
            this.lblSourcePathInAllFilesFreeSpaceChacker = new System.Windows.Forms.Label();
            this.lblSourcePathTextInAllFileFreeSpaceChacker = new System.Windows.Forms.Label();
            this.lblDestinationPathAllFileFreeSpaceChecker = new System.Windows.Forms.Label();
            this.lblDestinationPathTextInAllFileFreeSpaceChecker = new System.Windows.Forms.Label();
            this.labelTotalSizeInFreeSpaceChecker = new System.Windows.Forms.Label();
            this.labelTotalSizeTextInFreeSpaceChecker = new System.Windows.Forms.Label();
            this.labelSpaceAvailbleInFreeSpaceChecker = new System.Windows.Forms.Label();
            this.labelFreeSpaceAvailableTextInFreeSpaceChecker = new System.Windows.Forms.Label();
            this.labelSpaceRequiredInFreeSpaceChecker = new System.Windows.Forms.Label();
            this.labelSpaceRequiredITextInfreeSpaceChecker = new System.Windows.Forms.Label();
            this.labelNoteInFreeSpaceChecker = new System.Windows.Forms.Label();
            this.buttonForceCopyInFreeSpaceChacker = new System.Windows.Forms.Button();
            this.buttonAutoAdjustInFreeSpaceChacker = new System.Windows.Forms.Button();
            this.buttonAbortInfreeSpaceChacker = new System.Windows.Forms.Button();
            this.buttonCancelForNotFreeSapce = new System.Windows.Forms.Button();
            this.panelNoSpaceForCurrentFile = new System.Windows.Forms.Panel();
            this.labelError = new System.Windows.Forms.Label();
            this.labelFileNameNotSpace = new System.Windows.Forms.Label();
            this.labelNotSpaceFileNameTxt = new System.Windows.Forms.Label();
            this.labelNotSpaceSource = new System.Windows.Forms.Label();
            this.labelNotSpaceSourceTxt = new System.Windows.Forms.Label();
            this.labelNotSpaceDestination = new System.Windows.Forms.Label();
            this.labelNotSpaceDestinationTxt = new System.Windows.Forms.Label();
            this.labelNotSpaceFileSiize = new System.Windows.Forms.Label();
            this.labelNotSpaceFileSizeTxt = new System.Windows.Forms.Label();
            this.labelNotSpaceAvailabe = new System.Windows.Forms.Label();
            this.labelNotSpaceAvailableTxt = new System.Windows.Forms.Label();
            this.labelNotSpaceRequired = new System.Windows.Forms.Label();
            this.labelNotSpaceRequiredTxt = new System.Windows.Forms.Label();
            this.buttonNotSpaceRetry = new System.Windows.Forms.Button();
            this.buttonNotSpaceSkip = new System.Windows.Forms.Button();
            this.buttonNotSpaceAlwaySkip = new System.Windows.Forms.Button();
            this.buttonCancelForSingleFileNotSapce = new System.Windows.Forms.Button();
            this.panelNanoWindow = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelNanoJobNo = new System.Windows.Forms.Label();
            this.buttonNanoOptions = new System.Windows.Forms.Button();
            this.buttonNanoShowNormalWindow = new System.Windows.Forms.Button();
            this.colorProgressBarNano = new global::ColorProgressBar.ColorProgressBar();
            this.labelNanoSpeed = new System.Windows.Forms.Label();
            this.buttonNanoPauseResume = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.labelNanoTotalFiles = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelNanoTotalSize = new System.Windows.Forms.Label();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerForAddClipboardData = new System.Windows.Forms.Timer(this.components);
            this.timerForStatusIndicator = new System.Windows.Forms.Timer(this.components);
            this.timerForEmergancyClose = new System.Windows.Forms.Timer(this.components);
            this.panelTitalPerformer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel2FreeSpaceChaker.SuspendLayout();
            this.panelNoSpaceForCurrentFile.SuspendLayout();
            this.panelNanoWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitalPerformer
            // 
            this.panelTitalPerformer.BackColor = System.Drawing.Color.Gray;
            this.panelTitalPerformer.BackgroundImage = global::TotalCopier.Properties.Resources.TitileSet;
            this.panelTitalPerformer.Controls.Add(this.pictureBox2);
            this.panelTitalPerformer.Controls.Add(this.labelTitlePerformer);
            this.panelTitalPerformer.Controls.Add(this.buttonOptionsPerformer);
            this.panelTitalPerformer.Controls.Add(this.buttonMainMinimize);
            this.panelTitalPerformer.Controls.Add(this.buttonClosePerformer);
            this.panelTitalPerformer.Location = new System.Drawing.Point(0, 0);
            this.panelTitalPerformer.Name = "panelTitalPerformer";
            this.panelTitalPerformer.Size = new System.Drawing.Size(420, 25);
            this.panelTitalPerformer.TabIndex = 0;
            this.panelTitalPerformer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitalPerformer_MouseDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::TotalCopier.Properties.Resources.AppIcNano;
            this.pictureBox2.Location = new System.Drawing.Point(4, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabStop = false;
            // 
            // labelTitlePerformer
            // 
            this.labelTitlePerformer.AutoSize = true;
            this.labelTitlePerformer.BackColor = System.Drawing.Color.Transparent;
            this.labelTitlePerformer.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitlePerformer.Location = new System.Drawing.Point(26, 4);
            this.labelTitlePerformer.Name = "labelTitlePerformer";
            this.labelTitlePerformer.Text = "Total Copier";
            // 
            // buttonOptionsPerformer
            // 
            this.buttonOptionsPerformer.BackColor = System.Drawing.Color.Transparent;
            this.buttonOptionsPerformer.FlatAppearance.BorderSize = 0;
            this.buttonOptionsPerformer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOptionsPerformer.Location = new System.Drawing.Point(336, 0);
            this.buttonOptionsPerformer.Name = "buttonOptionsPerformer";
            this.buttonOptionsPerformer.Size = new System.Drawing.Size(27, 23);
            this.buttonOptionsPerformer.TabIndex = 1;
            this.buttonOptionsPerformer.Text = "...";
            this.toolTip.SetToolTip(this.buttonOptionsPerformer, "Settings");
            this.buttonOptionsPerformer.UseVisualStyleBackColor = false;
            this.buttonOptionsPerformer.Click += new System.EventHandler(this.buttonOptionsPerformer_Click);
            // 
            // buttonMainMinimize
            // 
            this.buttonMainMinimize.BackColor = System.Drawing.Color.Transparent;
            this.buttonMainMinimize.FlatAppearance.BorderSize = 0;
            this.buttonMainMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMainMinimize.Location = new System.Drawing.Point(363, 0);
            this.buttonMainMinimize.Name = "buttonMainMinimize";
            this.buttonMainMinimize.Size = new System.Drawing.Size(27, 23);
            this.buttonMainMinimize.TabIndex = 2;
            this.buttonMainMinimize.Text = "_";
            this.toolTip.SetToolTip(this.buttonMainMinimize, "Minimize");
            this.buttonMainMinimize.UseVisualStyleBackColor = false;
            this.buttonMainMinimize.Click += new System.EventHandler(this.buttonMainMinimize_Click);
            // 
            // buttonClosePerformer
            // 
            this.buttonClosePerformer.BackColor = System.Drawing.Color.Transparent;
            this.buttonClosePerformer.FlatAppearance.BorderSize = 0;
            this.buttonClosePerformer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClosePerformer.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.buttonClosePerformer.Location = new System.Drawing.Point(390, 0);
            this.buttonClosePerformer.Name = "buttonClosePerformer";
            this.buttonClosePerformer.Size = new System.Drawing.Size(27, 23);
            this.buttonClosePerformer.TabIndex = 3;
            this.toolTip.SetToolTip(this.buttonClosePerformer, "Close");
            this.buttonClosePerformer.UseVisualStyleBackColor = false;
            this.buttonClosePerformer.Click += new System.EventHandler(this.buttonClosePerformer_Click);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Controls.Add(this.labelTitle);
            this.panelMain.Controls.Add(this.lblSpeedIndicator);
            this.panelMain.Controls.Add(this.lblTotalRemainingTimeTxt);
            this.panelMain.Controls.Add(this.lblFrom);
            this.panelMain.Controls.Add(this.lblFromTxt);
            this.panelMain.Controls.Add(this.lblTo);
            this.panelMain.Controls.Add(this.lblToTxt);
            this.panelMain.Controls.Add(this.lblNowTxt);
            this.panelMain.Controls.Add(this.lblCurrentFileStatus);
            this.panelMain.Controls.Add(this.CurrentProgressBar);
            this.panelMain.Controls.Add(this.totalProgressBar);
            this.panelMain.Controls.Add(this.lblTotalFiles);
            this.panelMain.Controls.Add(this.lblTotalFilesTxt);
            this.panelMain.Controls.Add(this.lblCompletedFiles);
            this.panelMain.Controls.Add(this.lblCompletedFilesTxt);
            this.panelMain.Controls.Add(this.labelRemainingFiles);
            this.panelMain.Controls.Add(this.labelRemainingFilesTxt);
            this.panelMain.Controls.Add(this.lblTotalSize);
            this.panelMain.Controls.Add(this.lblTotalSizeTxt);
            this.panelMain.Controls.Add(this.lblDone);
            this.panelMain.Controls.Add(this.lblDoneTxt);
            this.panelMain.Controls.Add(this.lblNotCopiedFiles);
            this.panelMain.Controls.Add(this.lblNotCopiedFilesText);
            this.panelMain.Controls.Add(this.btnPause);
            this.panelMain.Controls.Add(this.btnSkip);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.Controls.Add(this.btnMore);
            this.panelMain.Controls.Add(this.buttonShowNanoWindow);
            this.panelMain.Controls.Add(this.tabControl1);
            this.panelMain.Location = new System.Drawing.Point(0, 25);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(420, 545);
            this.panelMain.TabIndex = 1;
            this.panelMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMain_MouseDown);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(8, 4);
            this.labelTitle.Name = "labelTitle";
            // 
            // lblSpeedIndicator
            // 
            this.lblSpeedIndicator.Location = new System.Drawing.Point(262, 4);
            this.lblSpeedIndicator.Name = "lblSpeedIndicator";
            this.lblSpeedIndicator.Size = new System.Drawing.Size(150, 15);
            this.lblSpeedIndicator.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalRemainingTimeTxt
            // 
            this.lblTotalRemainingTimeTxt.Location = new System.Drawing.Point(140, 4);
            this.lblTotalRemainingTimeTxt.Name = "lblTotalRemainingTimeTxt";
            this.lblTotalRemainingTimeTxt.Size = new System.Drawing.Size(120, 15);
            this.lblTotalRemainingTimeTxt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(8, 22);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From:";
            // 
            // lblFromTxt
            // 
            this.lblFromTxt.AutoEllipsis = true;
            this.lblFromTxt.Location = new System.Drawing.Point(50, 22);
            this.lblFromTxt.Name = "lblFromTxt";
            this.lblFromTxt.Size = new System.Drawing.Size(362, 15);
            this.lblFromTxt.MouseEnter += new System.EventHandler(this.lblFromTxt_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(8, 40);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To:";
            // 
            // lblToTxt
            // 
            this.lblToTxt.AutoEllipsis = true;
            this.lblToTxt.Location = new System.Drawing.Point(50, 40);
            this.lblToTxt.Name = "lblToTxt";
            this.lblToTxt.Size = new System.Drawing.Size(362, 15);
            this.lblToTxt.MouseEnter += new System.EventHandler(this.lblToTxt_MouseEnter);
            // 
            // lblNowTxt
            // 
            this.lblNowTxt.AutoEllipsis = true;
            this.lblNowTxt.Location = new System.Drawing.Point(8, 58);
            this.lblNowTxt.Name = "lblNowTxt";
            this.lblNowTxt.Size = new System.Drawing.Size(250, 15);
            this.lblNowTxt.MouseEnter += new System.EventHandler(this.lblNowTxt_MouseEnter);
            // 
            // lblCurrentFileStatus
            // 
            this.lblCurrentFileStatus.Location = new System.Drawing.Point(262, 58);
            this.lblCurrentFileStatus.Name = "lblCurrentFileStatus";
            this.lblCurrentFileStatus.Size = new System.Drawing.Size(150, 15);
            this.lblCurrentFileStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCurrentFileStatus.MouseEnter += new System.EventHandler(this.lblCurrentFileStatus_MouseEnter);
            // 
            // CurrentProgressBar
            // 
            this.CurrentProgressBar.Location = new System.Drawing.Point(8, 77);
            this.CurrentProgressBar.Name = "CurrentProgressBar";
            this.CurrentProgressBar.Size = new System.Drawing.Size(404, 18);
            // 
            // totalProgressBar
            // 
            this.totalProgressBar.Location = new System.Drawing.Point(8, 99);
            this.totalProgressBar.Name = "totalProgressBar";
            this.totalProgressBar.Size = new System.Drawing.Size(404, 18);
            // 
            // lblTotalFiles
            // 
            this.lblTotalFiles.AutoSize = true;
            this.lblTotalFiles.Location = new System.Drawing.Point(8, 124);
            this.lblTotalFiles.Name = "lblTotalFiles";
            this.lblTotalFiles.Text = "Total files:";
            // 
            // lblTotalFilesTxt
            // 
            this.lblTotalFilesTxt.AutoEllipsis = true;
            this.lblTotalFilesTxt.Location = new System.Drawing.Point(80, 124);
            this.lblTotalFilesTxt.Name = "lblTotalFilesTxt";
            this.lblTotalFilesTxt.Size = new System.Drawing.Size(62, 15);
            this.lblTotalFilesTxt.Text = "0";
            this.lblTotalFilesTxt.MouseEnter += new System.EventHandler(this.lblTotalFilesTxt_MouseEnter);
            // 
            // lblCompletedFiles
            // 
            this.lblCompletedFiles.AutoSize = true;
            this.lblCompletedFiles.Location = new System.Drawing.Point(146, 124);
            this.lblCompletedFiles.Name = "lblCompletedFiles";
            this.lblCompletedFiles.Text = "Completed:";
            // 
            // lblCompletedFilesTxt
            // 
            this.lblCompletedFilesTxt.AutoEllipsis = true;
            this.lblCompletedFilesTxt.Location = new System.Drawing.Point(218, 124);
            this.lblCompletedFilesTxt.Name = "lblCompletedFilesTxt";
            this.lblCompletedFilesTxt.Size = new System.Drawing.Size(62, 15);
            this.lblCompletedFilesTxt.Text = "0";
            this.lblCompletedFilesTxt.MouseEnter += new System.EventHandler(this.lblCompletedFilesTxt_MouseEnter);
            // 
            // labelRemainingFiles
            // 
            this.labelRemainingFiles.AutoSize = true;
            this.labelRemainingFiles.Location = new System.Drawing.Point(284, 124);
            this.labelRemainingFiles.Name = "labelRemainingFiles";
            this.labelRemainingFiles.Text = "Remaining:";
            // 
            // labelRemainingFilesTxt
            // 
            this.labelRemainingFilesTxt.AutoEllipsis = true;
            this.labelRemainingFilesTxt.Location = new System.Drawing.Point(356, 124);
            this.labelRemainingFilesTxt.Name = "labelRemainingFilesTxt";
            this.labelRemainingFilesTxt.Size = new System.Drawing.Size(58, 15);
            this.labelRemainingFilesTxt.Text = "0";
            this.labelRemainingFilesTxt.MouseEnter += new System.EventHandler(this.labelRemainingFilesTxt_MouseEnter);
            // 
            // lblTotalSize
            // 
            this.lblTotalSize.AutoSize = true;
            this.lblTotalSize.Location = new System.Drawing.Point(8, 142);
            this.lblTotalSize.Name = "lblTotalSize";
            this.lblTotalSize.Text = "Total size:";
            // 
            // lblTotalSizeTxt
            // 
            this.lblTotalSizeTxt.AutoEllipsis = true;
            this.lblTotalSizeTxt.Location = new System.Drawing.Point(80, 142);
            this.lblTotalSizeTxt.Name = "lblTotalSizeTxt";
            this.lblTotalSizeTxt.Size = new System.Drawing.Size(62, 15);
            this.lblTotalSizeTxt.Text = "0";
            this.lblTotalSizeTxt.MouseEnter += new System.EventHandler(this.lblTotalSizeTxt_MouseEnter);
            // 
            // lblDone
            // 
            this.lblDone.AutoSize = true;
            this.lblDone.Location = new System.Drawing.Point(146, 142);
            this.lblDone.Name = "lblDone";
            this.lblDone.Text = "Done:";
            // 
            // lblDoneTxt
            // 
            this.lblDoneTxt.AutoEllipsis = true;
            this.lblDoneTxt.Location = new System.Drawing.Point(218, 142);
            this.lblDoneTxt.Name = "lblDoneTxt";
            this.lblDoneTxt.Size = new System.Drawing.Size(62, 15);
            this.lblDoneTxt.Text = "0";
            this.lblDoneTxt.MouseEnter += new System.EventHandler(this.lblDoneTxt_MouseEnter);
            // 
            // lblNotCopiedFiles
            // 
            this.lblNotCopiedFiles.AutoSize = true;
            this.lblNotCopiedFiles.Location = new System.Drawing.Point(284, 142);
            this.lblNotCopiedFiles.Name = "lblNotCopiedFiles";
            this.lblNotCopiedFiles.Text = "Not copied:";
            // 
            // lblNotCopiedFilesText
            // 
            this.lblNotCopiedFilesText.AutoEllipsis = true;
            this.lblNotCopiedFilesText.Location = new System.Drawing.Point(356, 142);
            this.lblNotCopiedFilesText.Name = "lblNotCopiedFilesText";
            this.lblNotCopiedFilesText.Size = new System.Drawing.Size(58, 15);
            this.lblNotCopiedFilesText.Text = "0";
            this.lblNotCopiedFilesText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNotCopiedFilesText_MouseDown);
            // 
            // btnPause
            // 
            this.btnPause.Image = global::TotalCopier.Properties.Resources.pause;
            this.btnPause.Location = new System.Drawing.Point(8, 172);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(78, 28);
            this.btnPause.TabIndex = 0;
            this.btnPause.Text = "&Pause";
            this.btnPause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnSkip
            // 
            this.btnSkip.Location = new System.Drawing.Point(89, 172);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(78, 28);
            this.btnSkip.TabIndex = 1;
            this.btnSkip.Text = "&Skip";
            this.btnSkip.UseVisualStyleBackColor = true;
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::TotalCopier.Properties.Resources.close3_1;
            this.btnCancel.Location = new System.Drawing.Point(170, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnMore
            // 
            this.btnMore.Image = global::TotalCopier.Properties.Resources.more;
            this.btnMore.Location = new System.Drawing.Point(251, 172);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(78, 28);
            this.btnMore.TabIndex = 3;
            this.btnMore.Text = "&More";
            this.btnMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // buttonShowNanoWindow
            // 
            this.buttonShowNanoWindow.Location = new System.Drawing.Point(332, 172);
            this.buttonShowNanoWindow.Name = "buttonShowNanoWindow";
            this.buttonShowNanoWindow.Size = new System.Drawing.Size(78, 28);
            this.buttonShowNanoWindow.TabIndex = 4;
            this.buttonShowNanoWindow.Text = "&Nano";
            this.buttonShowNanoWindow.UseVisualStyleBackColor = true;
            this.buttonShowNanoWindow.Click += new System.EventHandler(this.buttonShowNanoWindow_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(8, 214);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(404, 326);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pendingTaskListView);
            this.tabPage1.Controls.Add(this.lblSearch);
            this.tabPage1.Controls.Add(this.textBoxSearch);
            this.tabPage1.Controls.Add(this.btnSearch);
            this.tabPage1.Controls.Add(this.checkBoxEnableSelectAllFound);
            this.tabPage1.Controls.Add(this.btnUp);
            this.tabPage1.Controls.Add(this.btnDown);
            this.tabPage1.Controls.Add(this.btnTop);
            this.tabPage1.Controls.Add(this.btnBottom);
            this.tabPage1.Controls.Add(this.btnAdd);
            this.tabPage1.Controls.Add(this.btnRemove);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(396, 298);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pending";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pendingTaskListView
            // 
            this.pendingTaskListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pendingTaskListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFileFolderName,
            this.columnHeaderSource,
            this.columnHeaderSize,
            this.columnHeaderDateModified,
            this.columnHeaderDestination});
            this.pendingTaskListView.FullRowSelect = true;
            this.pendingTaskListView.GridLines = true;
            this.pendingTaskListView.HideSelection = false;
            this.pendingTaskListView.Location = new System.Drawing.Point(3, 3);
            this.pendingTaskListView.Name = "pendingTaskListView";
            this.pendingTaskListView.Size = new System.Drawing.Size(390, 224);
            this.pendingTaskListView.SmallImageList = this.imageList1;
            this.pendingTaskListView.TabIndex = 0;
            this.pendingTaskListView.UseCompatibleStateImageBehavior = false;
            this.pendingTaskListView.View = System.Windows.Forms.View.Details;
            this.pendingTaskListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.pendingTaskListView_ColumnClick);
            // 
            // columnHeaderFileFolderName
            // 
            this.columnHeaderFileFolderName.Text = "Name";
            this.columnHeaderFileFolderName.Width = 130;
            // 
            // columnHeaderSource
            // 
            this.columnHeaderSource.Text = "Source";
            this.columnHeaderSource.Width = 130;
            // 
            // columnHeaderSize
            // 
            this.columnHeaderSize.Text = "Size";
            this.columnHeaderSize.Width = 70;
            // 
            // columnHeaderDateModified
            // 
            this.columnHeaderDateModified.Text = "Date modified";
            this.columnHeaderDateModified.Width = 120;
            // 
            // columnHeaderDestination
            // 
            this.columnHeaderDestination.Text = "Destination";
            this.columnHeaderDestination.Width = 200;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add(global::TotalCopier.Properties.Resources.AppIcNano);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(3, 236);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search:";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(55, 233);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(140, 21);
            this.textBoxSearch.TabIndex = 1;
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(200, 232);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "&Find";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // checkBoxEnableSelectAllFound
            // 
            this.checkBoxEnableSelectAllFound.AutoSize = true;
            this.checkBoxEnableSelectAllFound.Location = new System.Drawing.Point(268, 235);
            this.checkBoxEnableSelectAllFound.Name = "checkBoxEnableSelectAllFound";
            this.checkBoxEnableSelectAllFound.TabIndex = 3;
            this.checkBoxEnableSelectAllFound.Text = "Select all found";
            this.checkBoxEnableSelectAllFound.UseVisualStyleBackColor = true;
            this.checkBoxEnableSelectAllFound.CheckedChanged += new System.EventHandler(this.checkBoxEnableSelectAllFound_CheckedChanged);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 264);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(62, 26);
            this.btnUp.TabIndex = 4;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(68, 264);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(62, 26);
            this.btnDown.TabIndex = 5;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnTop
            // 
            this.btnTop.Location = new System.Drawing.Point(133, 264);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(62, 26);
            this.btnTop.TabIndex = 6;
            this.btnTop.Text = "Top";
            this.btnTop.UseVisualStyleBackColor = true;
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.Location = new System.Drawing.Point(198, 264);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(62, 26);
            this.btnBottom.TabIndex = 7;
            this.btnBottom.Text = "Bottom";
            this.btnBottom.UseVisualStyleBackColor = true;
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(263, 264);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(62, 26);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(328, 264);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(62, 26);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listViewErrorLog);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(396, 298);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Error log";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listViewErrorLog
            // 
            this.listViewErrorLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listViewErrorLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPath,
            this.columnHeaderError,
            this.columnHeaderDate});
            this.listViewErrorLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewErrorLog.FullRowSelect = true;
            this.listViewErrorLog.GridLines = true;
            this.listViewErrorLog.Name = "listViewErrorLog";
            this.listViewErrorLog.TabIndex = 0;
            this.listViewErrorLog.UseCompatibleStateImageBehavior = false;
            this.listViewErrorLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPath
            // 
            this.columnHeaderPath.Text = "Path";
            this.columnHeaderPath.Width = 150;
            // 
            // columnHeaderError
            // 
            this.columnHeaderError.Text = "Error";
            this.columnHeaderError.Width = 180;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "Date";
            this.columnHeaderDate.Width = 120;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.completedTaskListView);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(396, 298);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Completed";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // completedTaskListView
            // 
            this.completedTaskListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.completedTaskListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.completedTaskListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.completedTaskListView.FullRowSelect = true;
            this.completedTaskListView.GridLines = true;
            this.completedTaskListView.Name = "completedTaskListView";
            this.completedTaskListView.TabIndex = 0;
            this.completedTaskListView.UseCompatibleStateImageBehavior = false;
            this.completedTaskListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Source folder";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Size";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Date modified";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Destination";
            this.columnHeader5.Width = 200;
            // 
            // panel2FreeSpaceChaker
            // 
            this.panel2FreeSpaceChaker.BackColor = System.Drawing.Color.Transparent;
            this.panel2FreeSpaceChaker.Controls.Add(this.labelInsufficientStorageInFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.lblSourcePathInAllFilesFreeSpaceChacker);
            this.panel2FreeSpaceChaker.Controls.Add(this.lblSourcePathTextInAllFileFreeSpaceChacker);
            this.panel2FreeSpaceChaker.Controls.Add(this.lblDestinationPathAllFileFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.lblDestinationPathTextInAllFileFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.labelTotalSizeInFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.labelTotalSizeTextInFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.labelSpaceAvailbleInFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.labelFreeSpaceAvailableTextInFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.labelSpaceRequiredInFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.labelSpaceRequiredITextInfreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.labelNoteInFreeSpaceChecker);
            this.panel2FreeSpaceChaker.Controls.Add(this.buttonForceCopyInFreeSpaceChacker);
            this.panel2FreeSpaceChaker.Controls.Add(this.buttonAutoAdjustInFreeSpaceChacker);
            this.panel2FreeSpaceChaker.Controls.Add(this.buttonAbortInfreeSpaceChacker);
            this.panel2FreeSpaceChaker.Controls.Add(this.buttonCancelForNotFreeSapce);
            this.panel2FreeSpaceChaker.Location = new System.Drawing.Point(0, 25);
            this.panel2FreeSpaceChaker.Name = "panel2FreeSpaceChaker";
            this.panel2FreeSpaceChaker.Size = new System.Drawing.Size(420, 213);
            this.panel2FreeSpaceChaker.TabIndex = 3;
            this.panel2FreeSpaceChaker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2FreeSpaceChaker_MouseDown);
            // 
            // labelInsufficientStorageInFreeSpaceChecker
            // 
            this.labelInsufficientStorageInFreeSpaceChecker.AutoSize = true;
            this.labelInsufficientStorageInFreeSpaceChecker.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInsufficientStorageInFreeSpaceChecker.Location = new System.Drawing.Point(8, 6);
            this.labelInsufficientStorageInFreeSpaceChecker.Name = "labelInsufficientStorageInFreeSpaceChecker";
            this.labelInsufficientStorageInFreeSpaceChecker.Text = "Not enough free space at the destination";
            // 
            // lblSourcePathInAllFilesFreeSpaceChacker
            // 
            this.lblSourcePathInAllFilesFreeSpaceChacker.AutoSize = true;
            this.lblSourcePathInAllFilesFreeSpaceChacker.Location = new System.Drawing.Point(8, 30);
            this.lblSourcePathInAllFilesFreeSpaceChacker.Name = "lblSourcePathInAllFilesFreeSpaceChacker";
            this.lblSourcePathInAllFilesFreeSpaceChacker.Text = "From:";
            // 
            // lblSourcePathTextInAllFileFreeSpaceChacker
            // 
            this.lblSourcePathTextInAllFileFreeSpaceChacker.AutoEllipsis = true;
            this.lblSourcePathTextInAllFileFreeSpaceChacker.Location = new System.Drawing.Point(110, 30);
            this.lblSourcePathTextInAllFileFreeSpaceChacker.Name = "lblSourcePathTextInAllFileFreeSpaceChacker";
            this.lblSourcePathTextInAllFileFreeSpaceChacker.Size = new System.Drawing.Size(302, 15);
            // 
            // lblDestinationPathAllFileFreeSpaceChecker
            // 
            this.lblDestinationPathAllFileFreeSpaceChecker.AutoSize = true;
            this.lblDestinationPathAllFileFreeSpaceChecker.Location = new System.Drawing.Point(8, 48);
            this.lblDestinationPathAllFileFreeSpaceChecker.Name = "lblDestinationPathAllFileFreeSpaceChecker";
            this.lblDestinationPathAllFileFreeSpaceChecker.Text = "To:";
            // 
            // lblDestinationPathTextInAllFileFreeSpaceChecker
            // 
            this.lblDestinationPathTextInAllFileFreeSpaceChecker.AutoEllipsis = true;
            this.lblDestinationPathTextInAllFileFreeSpaceChecker.Location = new System.Drawing.Point(110, 48);
            this.lblDestinationPathTextInAllFileFreeSpaceChecker.Name = "lblDestinationPathTextInAllFileFreeSpaceChecker";
            this.lblDestinationPathTextInAllFileFreeSpaceChecker.Size = new System.Drawing.Size(302, 15);
            // 
            // labelTotalSizeInFreeSpaceChecker
            // 
            this.labelTotalSizeInFreeSpaceChecker.AutoSize = true;
            this.labelTotalSizeInFreeSpaceChecker.Location = new System.Drawing.Point(8, 66);
            this.labelTotalSizeInFreeSpaceChecker.Name = "labelTotalSizeInFreeSpaceChecker";
            this.labelTotalSizeInFreeSpaceChecker.Text = "Total size:";
            // 
            // labelTotalSizeTextInFreeSpaceChecker
            // 
            this.labelTotalSizeTextInFreeSpaceChecker.AutoSize = true;
            this.labelTotalSizeTextInFreeSpaceChecker.Location = new System.Drawing.Point(110, 66);
            this.labelTotalSizeTextInFreeSpaceChecker.Name = "labelTotalSizeTextInFreeSpaceChecker";
            // 
            // labelSpaceAvailbleInFreeSpaceChecker
            // 
            this.labelSpaceAvailbleInFreeSpaceChecker.AutoSize = true;
            this.labelSpaceAvailbleInFreeSpaceChecker.Location = new System.Drawing.Point(8, 84);
            this.labelSpaceAvailbleInFreeSpaceChecker.Name = "labelSpaceAvailbleInFreeSpaceChecker";
            this.labelSpaceAvailbleInFreeSpaceChecker.Text = "Free space:";
            // 
            // labelFreeSpaceAvailableTextInFreeSpaceChecker
            // 
            this.labelFreeSpaceAvailableTextInFreeSpaceChecker.AutoSize = true;
            this.labelFreeSpaceAvailableTextInFreeSpaceChecker.Location = new System.Drawing.Point(110, 84);
            this.labelFreeSpaceAvailableTextInFreeSpaceChecker.Name = "labelFreeSpaceAvailableTextInFreeSpaceChecker";
            // 
            // labelSpaceRequiredInFreeSpaceChecker
            // 
            this.labelSpaceRequiredInFreeSpaceChecker.AutoSize = true;
            this.labelSpaceRequiredInFreeSpaceChecker.Location = new System.Drawing.Point(8, 102);
            this.labelSpaceRequiredInFreeSpaceChecker.Name = "labelSpaceRequiredInFreeSpaceChecker";
            this.labelSpaceRequiredInFreeSpaceChecker.Text = "Still needed:";
            // 
            // labelSpaceRequiredITextInfreeSpaceChecker
            // 
            this.labelSpaceRequiredITextInfreeSpaceChecker.AutoSize = true;
            this.labelSpaceRequiredITextInfreeSpaceChecker.Location = new System.Drawing.Point(110, 102);
            this.labelSpaceRequiredITextInfreeSpaceChecker.Name = "labelSpaceRequiredITextInfreeSpaceChecker";
            // 
            // labelNoteInFreeSpaceChecker
            // 
            this.labelNoteInFreeSpaceChecker.Location = new System.Drawing.Point(8, 126);
            this.labelNoteInFreeSpaceChecker.Name = "labelNoteInFreeSpaceChecker";
            this.labelNoteInFreeSpaceChecker.Size = new System.Drawing.Size(404, 40);
            this.labelNoteInFreeSpaceChecker.Text = "Free some space or remove items from the pending list below: the job goes on by itself once everything fits.";
            // 
            // buttonForceCopyInFreeSpaceChacker
            // 
            this.buttonForceCopyInFreeSpaceChacker.Location = new System.Drawing.Point(8, 172);
            this.buttonForceCopyInFreeSpaceChacker.Name = "buttonForceCopyInFreeSpaceChacker";
            this.buttonForceCopyInFreeSpaceChacker.Size = new System.Drawing.Size(98, 28);
            this.buttonForceCopyInFreeSpaceChacker.TabIndex = 0;
            this.buttonForceCopyInFreeSpaceChacker.Text = "&Force copy";
            this.toolTip.SetToolTip(this.buttonForceCopyInFreeSpaceChacker, "Copy anyway and ask again at the first file that does not fit");
            this.buttonForceCopyInFreeSpaceChacker.UseVisualStyleBackColor = true;
            this.buttonForceCopyInFreeSpaceChacker.Click += new System.EventHandler(this.buttonForceCopyInFreeSpaceChacker_Click);
            // 
            // buttonAutoAdjustInFreeSpaceChacker
            // 
            this.buttonAutoAdjustInFreeSpaceChacker.Location = new System.Drawing.Point(110, 172);
            this.buttonAutoAdjustInFreeSpaceChacker.Name = "buttonAutoAdjustInFreeSpaceChacker";
            this.buttonAutoAdjustInFreeSpaceChacker.Size = new System.Drawing.Size(98, 28);
            this.buttonAutoAdjustInFreeSpaceChacker.TabIndex = 1;
            this.buttonAutoAdjustInFreeSpaceChacker.Text = "&Auto adjust";
            this.toolTip.SetToolTip(this.buttonAutoAdjustInFreeSpaceChacker, "Copy what fits and skip the files that do not");
            this.buttonAutoAdjustInFreeSpaceChacker.UseVisualStyleBackColor = true;
            this.buttonAutoAdjustInFreeSpaceChacker.Click += new System.EventHandler(this.buttonAutoAdjustInFreeSpaceChacker_Click);
            // 
            // buttonAbortInfreeSpaceChacker
            // 
            this.buttonAbortInfreeSpaceChacker.Location = new System.Drawing.Point(212, 172);
            this.buttonAbortInfreeSpaceChacker.Name = "buttonAbortInfreeSpaceChacker";
            this.buttonAbortInfreeSpaceChacker.Size = new System.Drawing.Size(98, 28);
            this.buttonAbortInfreeSpaceChacker.TabIndex = 2;
            this.buttonAbortInfreeSpaceChacker.Text = "A&bort";
            this.buttonAbortInfreeSpaceChacker.UseVisualStyleBackColor = true;
            this.buttonAbortInfreeSpaceChacker.Click += new System.EventHandler(this.buttonAbortInfreeSpaceChacker_Click);
            // 
            // buttonCancelForNotFreeSapce
            // 
            this.buttonCancelForNotFreeSapce.Location = new System.Drawing.Point(314, 172);
            this.buttonCancelForNotFreeSapce.Name = "buttonCancelForNotFreeSapce";
            this.buttonCancelForNotFreeSapce.Size = new System.Drawing.Size(98, 28);
            this.buttonCancelForNotFreeSapce.TabIndex = 3;
            this.buttonCancelForNotFreeSapce.Text = "&Cancel";
            this.buttonCancelForNotFreeSapce.UseVisualStyleBackColor = true;
            this.buttonCancelForNotFreeSapce.Click += new System.EventHandler(this.buttonCancelForNotFreeSapce_Click);
            this.buttonCancelForNotFreeSapce.MouseHover += new System.EventHandler(this.buttonCancelForNotFreeSapce_MouseHover);
            // 
            // panelNoSpaceForCurrentFile
            // 
            this.panelNoSpaceForCurrentFile.BackColor = System.Drawing.Color.Transparent;
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelError);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelFileNameNotSpace);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceFileNameTxt);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceSource);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceSourceTxt);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceDestination);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceDestinationTxt);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceFileSiize);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceFileSizeTxt);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceAvailabe);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceAvailableTxt);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceRequired);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.labelNotSpaceRequiredTxt);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.buttonNotSpaceRetry);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.buttonNotSpaceSkip);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.buttonNotSpaceAlwaySkip);
            this.panelNoSpaceForCurrentFile.Controls.Add(this.buttonCancelForSingleFileNotSapce);
            this.panelNoSpaceForCurrentFile.Location = new System.Drawing.Point(0, 25);
            this.panelNoSpaceForCurrentFile.Name = "panelNoSpaceForCurrentFile";
            this.panelNoSpaceForCurrentFile.Size = new System.Drawing.Size(420, 213);
            this.panelNoSpaceForCurrentFile.TabIndex = 2;
            this.panelNoSpaceForCurrentFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelNoSpaceForCurrentFile_MouseDown);
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelError.Location = new System.Drawing.Point(8, 6);
            this.labelError.Name = "labelError";
            this.labelError.Text = "Not enough free space for this file";
            // 
            // labelFileNameNotSpace
            // 
            this.labelFileNameNotSpace.AutoSize = true;
            this.labelFileNameNotSpace.Location = new System.Drawing.Point(8, 30);
            this.labelFileNameNotSpace.Name = "labelFileNameNotSpace";
            this.labelFileNameNotSpace.Text = "File:";
            // 
            // labelNotSpaceFileNameTxt
            // 
            this.labelNotSpaceFileNameTxt.AutoEllipsis = true;
            this.labelNotSpaceFileNameTxt.Location = new System.Drawing.Point(110, 30);
            this.labelNotSpaceFileNameTxt.Name = "labelNotSpaceFileNameTxt";
            this.labelNotSpaceFileNameTxt.Size = new System.Drawing.Size(302, 15);
            // 
            // labelNotSpaceSource
            // 
            this.labelNotSpaceSource.AutoSize = true;
            this.labelNotSpaceSource.Location = new System.Drawing.Point(8, 48);
            this.labelNotSpaceSource.Name = "labelNotSpaceSource";
            this.labelNotSpaceSource.Text = "From:";
            // 
            // labelNotSpaceSourceTxt
            // 
            this.labelNotSpaceSourceTxt.AutoEllipsis = true;
            this.labelNotSpaceSourceTxt.Location = new System.Drawing.Point(110, 48);
            this.labelNotSpaceSourceTxt.Name = "labelNotSpaceSourceTxt";
            this.labelNotSpaceSourceTxt.Size = new System.Drawing.Size(302, 15);
            // 
            // labelNotSpaceDestination
            // 
            this.labelNotSpaceDestination.AutoSize = true;
            this.labelNotSpaceDestination.Location = new System.Drawing.Point(8, 66);
            this.labelNotSpaceDestination.Name = "labelNotSpaceDestination";
            this.labelNotSpaceDestination.Text = "To:";
            // 
            // labelNotSpaceDestinationTxt
            // 
            this.labelNotSpaceDestinationTxt.AutoEllipsis = true;
            this.labelNotSpaceDestinationTxt.Location = new System.Drawing.Point(110, 66);
            this.labelNotSpaceDestinationTxt.Name = "labelNotSpaceDestinationTxt";
            this.labelNotSpaceDestinationTxt.Size = new System.Drawing.Size(302, 15);
            // 
            // labelNotSpaceFileSiize
            // 
            this.labelNotSpaceFileSiize.AutoSize = true;
            this.labelNotSpaceFileSiize.Location = new System.Drawing.Point(8, 84);
            this.labelNotSpaceFileSiize.Name = "labelNotSpaceFileSiize";
            this.labelNotSpaceFileSiize.Text = "File size:";
            // 
            // labelNotSpaceFileSizeTxt
            // 
            this.labelNotSpaceFileSizeTxt.AutoSize = true;
            this.labelNotSpaceFileSizeTxt.Location = new System.Drawing.Point(110, 84);
            this.labelNotSpaceFileSizeTxt.Name = "labelNotSpaceFileSizeTxt";
            // 
            // labelNotSpaceAvailabe
            // 
            this.labelNotSpaceAvailabe.AutoSize = true;
            this.labelNotSpaceAvailabe.Location = new System.Drawing.Point(8, 102);
            this.labelNotSpaceAvailabe.Name = "labelNotSpaceAvailabe";
            this.labelNotSpaceAvailabe.Text = "Free space:";
            // 
            // labelNotSpaceAvailableTxt
            // 
            this.labelNotSpaceAvailableTxt.AutoSize = true;
            this.labelNotSpaceAvailableTxt.Location = new System.Drawing.Point(110, 102);
            this.labelNotSpaceAvailableTxt.Name = "labelNotSpaceAvailableTxt";
            // 
            // labelNotSpaceRequired
            // 
            this.labelNotSpaceRequired.AutoSize = true;
            this.labelNotSpaceRequired.Location = new System.Drawing.Point(8, 120);
            this.labelNotSpaceRequired.Name = "labelNotSpaceRequired";
            this.labelNotSpaceRequired.Text = "Still needed:";
            // 
            // labelNotSpaceRequiredTxt
            // 
            this.labelNotSpaceRequiredTxt.AutoSize = true;
            this.labelNotSpaceRequiredTxt.Location = new System.Drawing.Point(110, 120);
            this.labelNotSpaceRequiredTxt.Name = "labelNotSpaceRequiredTxt";
            // 
            // buttonNotSpaceRetry
            // 
            this.buttonNotSpaceRetry.Location = new System.Drawing.Point(8, 172);
            this.buttonNotSpaceRetry.Name = "buttonNotSpaceRetry";
            this.buttonNotSpaceRetry.Size = new System.Drawing.Size(98, 28);
            this.buttonNotSpaceRetry.TabIndex = 0;
            this.buttonNotSpaceRetry.Text = "&Retry";
            this.toolTip.SetToolTip(this.buttonNotSpaceRetry, "The file is copied as soon as enough space is free");
            this.buttonNotSpaceRetry.UseVisualStyleBackColor = true;
            // 
            // buttonNotSpaceSkip
            // 
            this.buttonNotSpaceSkip.Location = new System.Drawing.Point(110, 172);
            this.buttonNotSpaceSkip.Name = "buttonNotSpaceSkip";
            this.buttonNotSpaceSkip.Size = new System.Drawing.Size(98, 28);
            this.buttonNotSpaceSkip.TabIndex = 1;
            this.buttonNotSpaceSkip.Text = "&Skip";
            this.buttonNotSpaceSkip.UseVisualStyleBackColor = true;
            this.buttonNotSpaceSkip.Click += new System.EventHandler(this.buttonNotSpaceSkip_Click);
            // 
            // buttonNotSpaceAlwaySkip
            // 
            this.buttonNotSpaceAlwaySkip.Location = new System.Drawing.Point(212, 172);
            this.buttonNotSpaceAlwaySkip.Name = "buttonNotSpaceAlwaySkip";
            this.buttonNotSpaceAlwaySkip.Size = new System.Drawing.Size(98, 28);
            this.buttonNotSpaceAlwaySkip.TabIndex = 2;
            this.buttonNotSpaceAlwaySkip.Text = "&Always skip";
            this.buttonNotSpaceAlwaySkip.UseVisualStyleBackColor = true;
            this.buttonNotSpaceAlwaySkip.Click += new System.EventHandler(this.buttonNotSpaceAlwaySkip_Click);
            // 
            // buttonCancelForSingleFileNotSapce
            // 
            this.buttonCancelForSingleFileNotSapce.Location = new System.Drawing.Point(314, 172);
            this.buttonCancelForSingleFileNotSapce.Name = "buttonCancelForSingleFileNotSapce";
            this.buttonCancelForSingleFileNotSapce.Size = new System.Drawing.Size(98, 28);
            this.buttonCancelForSingleFileNotSapce.TabIndex = 3;
            this.buttonCancelForSingleFileNotSapce.Text = "&Cancel";
            this.buttonCancelForSingleFileNotSapce.UseVisualStyleBackColor = true;
            this.buttonCancelForSingleFileNotSapce.Click += new System.EventHandler(this.buttonCancelForSingleFileNotSapce_Click);
            this.buttonCancelForSingleFileNotSapce.MouseHover += new System.EventHandler(this.buttonCancelForSingleFileNotSapce_MouseHover);
            // 
            // panelNanoWindow
            // 
            this.panelNanoWindow.BackColor = System.Drawing.Color.Transparent;
            this.panelNanoWindow.Controls.Add(this.pictureBox1);
            this.panelNanoWindow.Controls.Add(this.label2);
            this.panelNanoWindow.Controls.Add(this.labelNanoJobNo);
            this.panelNanoWindow.Controls.Add(this.buttonNanoOptions);
            this.panelNanoWindow.Controls.Add(this.buttonNanoShowNormalWindow);
            this.panelNanoWindow.Controls.Add(this.colorProgressBarNano);
            this.panelNanoWindow.Controls.Add(this.labelNanoSpeed);
            this.panelNanoWindow.Controls.Add(this.buttonNanoPauseResume);
            this.panelNanoWindow.Controls.Add(this.label4);
            this.panelNanoWindow.Controls.Add(this.labelNanoTotalFiles);
            this.panelNanoWindow.Controls.Add(this.label6);
            this.panelNanoWindow.Controls.Add(this.labelNanoTotalSize);
            this.panelNanoWindow.Location = new System.Drawing.Point(0, 0);
            this.panelNanoWindow.Name = "panelNanoWindow";
            this.panelNanoWindow.Size = new System.Drawing.Size(210, 115);
            this.panelNanoWindow.TabIndex = 4;
            this.panelNanoWindow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelNanoWindow_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TotalCopier.Properties.Resources.AppIcNano;
            this.pictureBox1.Location = new System.Drawing.Point(6, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 7);
            this.label2.Name = "label2";
            this.label2.Text = "Job No";
            // 
            // labelNanoJobNo
            // 
            this.labelNanoJobNo.AutoSize = true;
            this.labelNanoJobNo.Location = new System.Drawing.Point(72, 7);
            this.labelNanoJobNo.Name = "labelNanoJobNo";
            this.labelNanoJobNo.Text = "0";
            // 
            // buttonNanoOptions
            // 
            this.buttonNanoOptions.FlatAppearance.BorderSize = 0;
            this.buttonNanoOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNanoOptions.Location = new System.Drawing.Point(152, 2);
            this.buttonNanoOptions.Name = "buttonNanoOptions";
            this.buttonNanoOptions.Size = new System.Drawing.Size(27, 23);
            this.buttonNanoOptions.TabIndex = 0;
            this.buttonNanoOptions.Text = "...";
            this.buttonNanoOptions.UseVisualStyleBackColor = false;
            this.buttonNanoOptions.Click += new System.EventHandler(this.buttonNanoOptions_Click);
            this.buttonNanoOptions.MouseHover += new System.EventHandler(this.buttonNanoOptions_MouseHover);
            // 
            // buttonNanoShowNormalWindow
            // 
            this.buttonNanoShowNormalWindow.FlatAppearance.BorderSize = 0;
            this.buttonNanoShowNormalWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNanoShowNormalWindow.Image = global::TotalCopier.Properties.Resources.more;
            this.buttonNanoShowNormalWindow.Location = new System.Drawing.Point(180, 2);
            this.buttonNanoShowNormalWindow.Name = "buttonNanoShowNormalWindow";
            this.buttonNanoShowNormalWindow.Size = new System.Drawing.Size(27, 23);
            this.buttonNanoShowNormalWindow.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonNanoShowNormalWindow, "Show normal window");
            this.buttonNanoShowNormalWindow.UseVisualStyleBackColor = false;
            this.buttonNanoShowNormalWindow.Click += new System.EventHandler(this.buttonNanoShowNormalWindow_Click);
            // 
            // colorProgressBarNano
            // 
            this.colorProgressBarNano.Location = new System.Drawing.Point(6, 30);
            this.colorProgressBarNano.Name = "colorProgressBarNano";
            this.colorProgressBarNano.Size = new System.Drawing.Size(198, 18);
            // 
            // labelNanoSpeed
            // 
            this.labelNanoSpeed.AutoSize = true;
            this.labelNanoSpeed.Location = new System.Drawing.Point(6, 56);
            this.labelNanoSpeed.Name = "labelNanoSpeed";
            // 
            // buttonNanoPauseResume
            // 
            this.buttonNanoPauseResume.Image = global::TotalCopier.Properties.Resources.pause;
            this.buttonNanoPauseResume.Location = new System.Drawing.Point(174, 54);
            this.buttonNanoPauseResume.Name = "buttonNanoPauseResume";
            this.buttonNanoPauseResume.Size = new System.Drawing.Size(30, 26);
            this.buttonNanoPauseResume.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonNanoPauseResume, "Pause / Resume");
            this.buttonNanoPauseResume.UseVisualStyleBackColor = true;
            this.buttonNanoPauseResume.Click += new System.EventHandler(this.buttonNanoPauseResume_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 88);
            this.label4.Name = "label4";
            this.label4.Text = "Files:";
            // 
            // labelNanoTotalFiles
            // 
            this.labelNanoTotalFiles.AutoSize = true;
            this.labelNanoTotalFiles.Location = new System.Drawing.Point(44, 88);
            this.labelNanoTotalFiles.Name = "labelNanoTotalFiles";
            this.labelNanoTotalFiles.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(100, 88);
            this.label6.Name = "label6";
            this.label6.Text = "Size:";
            // 
            // labelNanoTotalSize
            // 
            this.labelNanoTotalSize.AutoSize = true;
            this.labelNanoTotalSize.Location = new System.Drawing.Point(134, 88);
            this.labelNanoTotalSize.Name = "labelNanoTotalSize";
            this.labelNanoTotalSize.Text = "0";
            // 
            // trayIcon
            // 
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Total Copier";
            this.trayIcon.Click += new System.EventHandler(this.trayIcon_Click);
            this.trayIcon.DoubleClick += new System.EventHandler(this.trayIcon_DoubleClick);
            // 
            // timerForAddClipboardData
            // 
            this.timerForAddClipboardData.Tick += new System.EventHandler(this.timerForAddClipboardData_Tick);
            // 
            // timerForStatusIndicator
            // 
            this.timerForStatusIndicator.Interval = 1000;
            this.timerForStatusIndicator.Tick += new System.EventHandler(this.timerForSpeedIndicator_Tick);
            // 
            // timerForEmergancyClose
            // 
            this.timerForEmergancyClose.Interval = 5000;
            this.timerForEmergancyClose.Tick += new System.EventHandler(this.timerForEmergancyClose_Tick);
            // 
            // Performer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::TotalCopier.Properties.Resources.BackGroundSet;
            this.ClientSize = new System.Drawing.Size(420, 238);
            this.ControlBox = false;
            this.Controls.Add(this.panelTitalPerformer);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelNoSpaceForCurrentFile);
            this.Controls.Add(this.panel2FreeSpaceChaker);
            this.Controls.Add(this.panelNanoWindow);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Performer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Total Copier";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Performer_FormClosing);
            this.Load += new System.EventHandler(this.Performer_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Performer_MouseDown);
            this.Resize += new System.EventHandler(this.Performer_Resize);
            this.panelTitalPerformer.ResumeLayout(false);
            this.panelTitalPerformer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel2FreeSpaceChaker.ResumeLayout(false);
            this.panel2FreeSpaceChaker.PerformLayout();
            this.panelNoSpaceForCurrentFile.ResumeLayout(false);
            this.panelNoSpaceForCurrentFile.PerformLayout();
            this.panelNanoWindow.ResumeLayout(false);
            this.panelNanoWindow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #region "Dispose"
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
