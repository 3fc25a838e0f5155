/*
 * Builds the list of files that a copy or move job will process, from folders or single files
 * taken from the clipboard. The constructor wires the queue-building background worker, builds the
 * cancel and compact-window menus, and brings the form to the front.
 * addItemsToListForClipboardFolders recurses through a folder tree and
 * addItemsToListForClipboardFiles handles a flat set of files. Both build each target under
 * destinationGlobal, append one row per file to listItems, grow the shared counters, and add a
 * collision row to the prompt dialog when the target already exists. Both read the Cancel and
 * Pause button texts as stop and pause flags, and per-file failures go to listViewErrorLog instead
 * of ending the walk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using System.Net.Mail;
using System.Net.NetworkInformation;
using ColorProgressBar;
using Timer = System.Windows.Forms.Timer;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using Microsoft.Win32.SafeHandles;

namespace TotalCopier
{
    public partial class Performer : Form
    {
        /// <summary>
        /// Worker whose DoWork, ProgressChanged and RunWorkerCompleted handlers are attached in the
        /// constructor, with progress reports and cancellation enabled.
        /// </summary>
        private BackgroundWorker backgroundWorkerForAssignQueue = new BackgroundWorker();

        /// <summary>
        /// Name of the last file appended to listItems, set by both add methods.
        /// </summary>
        private string currentlyAddingToList = "";

        SortOrder colomnSortingOrder = SortOrder.Ascending;
        PromteDialog promtDialogListView = new PromteDialog();
        
        private string collisionAction = "";
        private string whatTodoIfNotEnoughSpace = "";
        private string whatToDoIfNotEnoughSpaceForCurrentFile = "";

        PerformanceCounter diskRead = new PerformanceCounter();
        PerformanceCounter diskWrite = new PerformanceCounter();

        /// <summary>
        /// Target path of the file in progress; the add methods compare it with each new target so
        /// a file being copied is not queued twice.
        /// </summary>
        private string currentlyCopyingFileForRunTimeAddCheck = "";
        Thread[] threads = new Thread[1];
        /// <summary>
        /// Root that source files are checked against before getVolumeId is called again.
        /// </summary>
        private string currentSourceGlobal = "";
        /// <summary>
        /// Destination folder that every computed target path is built on.
        /// </summary>
        private string destinationGlobal = "";
        private string sourceVoulumeId = "";
        private string destinationVolumeId = "";

        /// <summary>
        /// The folder walker declares a local of the same name that hides this field, so that
        /// method never writes it.
        /// </summary>
        private string destPathOfCurrentlyCopingFilePath = "";
        List<string> foldersToDeleteForMoveOperation = new List<string>();
        private string windowTitle = "";

        private bool deleteThisFileIfMoveOperation = true;

        /// <summary>
        /// Rows built by both add methods. The item text is the file name and Tag holds the source
        /// value from getVolumeId. The subitems are source folder (Tag operation), readable size
        /// (Tag size in bytes), last write time (Tag destination value from getVolumeId) and
        /// destination path.
        /// </summary>
        List<ListViewItem> listItems = new List<ListViewItem>();
        /// <summary>
        /// Relative folder under destinationGlobal for the folder being walked. It is shared by all
        /// levels of recursion, so each recursive call overwrites it.
        /// </summary>
        private string subDirectoryPath = "";
        private string currentSourceFileVolumeId = "",currentDestinationFileVolumeId = "";
        private string newSourceDriveLetter = "", newDestinationDriveLetter = "";
        private string originalDestinationPath = "";
        private string metaDataFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\MetaData.txt";
        List<string> completedFilesForResumeIntrupptedJob = new List<string>();
        private string titleOperation = "";
        private Brush brush = new SolidBrush(Color.Black);
        Bitmap bitmap = new Bitmap(16, 16);
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Performer));

        Bitmap iconBitmap = new Bitmap(20, 20);

        public Performer()
        {
            InitializeComponent();
            // Both handlers are created before the try block so that its catch can report through
            // exceptionHandling.
            exceptionHandling = new ExceptionHandler();
            exceptionHandlingStatic = new ExceptionHandler();
            try
            {
                loadSettings();
                lblNowTxt.Text = "";
                lblCurrentFileStatus.Text = "";
                panelMainWindowShow();
                // Handlers are attached before the worker can be started, so DoWork has a target.
                backgroundWorkerForAssignQueue.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerForAssignQueue_DoWork);
                backgroundWorkerForAssignQueue.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorkerForAssignQueue_ProgressChanged);
                backgroundWorkerForAssignQueue.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerForAssignQueue_RunWorkerCompleted);
                backgroundWorkerForAssignQueue.WorkerReportsProgress = true;
                backgroundWorkerForAssignQueue.WorkerSupportsCancellation = true;
                pendingTaskListView.SmallImageList = imageList1;
                lblSpeedIndicator.Text = "";
                labelNanoSpeed.Text = "";
                trayMenu = new ContextMenu();
                panel2FreeSpaceChaker.Visible = false;

                panelMain.Visible = true;
                // The Cancel menu offers a plain cancel and a cancel that keeps the remaining
                // items as pending, using the same handlers as the buttons.
                contextMenuStipOnCancel = new ContextMenuStrip();
                var cancel = new ToolStripMenuItem("Cancel");
                var cancelWithActionMenuItem = new ToolStripMenuItem("Cancel and add to pending");
                
                cancel.Click += btnCancel_Click;
                cancelWithActionMenuItem.Click += btnCancelPending_Click;
                contextMenuStipOnCancel.Items.Add(cancel);
                contextMenuStipOnCancel.Items.Add(cancelWithActionMenuItem);

                // Context menu for the compact window: always-on-top toggle, minimize, return to
                // the normal window, and close.
                contextMenuStripOnNanoWindowOptions = new ContextMenuStrip();
               
                menuItemOnTop = new ToolStripMenuItem("Enable on top");
                var menuItemMinimize = new ToolStripMenuItem("Minimize");
                var menuItemShowNormalWindow = new ToolStripMenuItem("Show normal window");
                var menuItemCloseFromNanoWindow = new ToolStripMenuItem("Close");
                menuItemOnTop.Click += menuItemOnTop_Click;
                menuItemMinimize.Click += menuItemMinimize_Click;
                menuItemShowNormalWindow.Click += menuItemShowNormalWindow_Click;
                menuItemCloseFromNanoWindow.Click += menuItemCloseFromNano_Click;
                contextMenuStripOnNanoWindowOptions.Items.Add(menuItemOnTop);
                contextMenuStripOnNanoWindowOptions.Items.Add(menuItemMinimize);
                contextMenuStripOnNanoWindowOptions.Items.Add(menuItemShowNormalWindow);
                contextMenuStripOnNanoWindowOptions.Items.Add(menuItemCloseFromNanoWindow);

                // Records the start of this operation as local date-time text.
                dateTimeForThisOperationGlob = System.DateTime.Now.ToString();
                colorProgressBarNano.setShowTimer(false);
            }

            catch(Exception exp){
             exceptionHandling.showMessage(exp, true,101);
            }
            // Setting TopMost, then Show and Focus, then clearing TopMost brings the form in front
            // of other windows once, and afterwards lets them cover it again.
            TopMost = true;
            Show();
            Focus();
            TopMost = false;
        }

        /// <summary>
        /// Recursively queues every file under path. removeIt is the prefix cut off path to get the
        /// relative folder recreated under destinationGlobal; when it is empty, the drive root is
        /// cut instead. operation is stored in the row Tags for later use.
        /// </summary>
        protected void addItemsToListForClipboardFolders(string path, string removeIt, string operation)
        {
            // The Cancel button text is the stop flag here; the exact, case-sensitive text
            // "Canceling" ends this call at once.
            if (btnCancel.Text.Equals("Canceling"))
            {
                return;
            }

            // While the Pause button reads "&Resume" the job is paused. This loop waits in 100 ms
            // steps until the text returns to "&Pause" or cancel is requested.
            if (btnPause.Text.Equals("&Resume", StringComparison.OrdinalIgnoreCase))
            {
                bool doStop = true;
 
 
                while (doStop)
                {
                    if (btnCancel.Text.Equals("Canceling"))
                    {
                        return;
                    }
                    if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                    {
                        doStop = false;
                    }
                    // Without message processing here, no click could change the button texts and
                    // the loop would never end.
                    Application.DoEvents();// here allow the main thread to manage the canceling since the user may interact with the main form which runs in a different thread   
                                          
                    Thread.Sleep(100);// now sleep the action for a while
                }
            }

            // Reset to each file's full path, so an error row names the file being handled, or
            // path itself if none was reached.
            string actualPath = path;


            bool alreadyQueued = false;
            string destPathOfCurrentlyCopingFilePath = "";
            try
            {



                string destinationPath = "";
                // Example: path "C:\Data\Photos" with removeIt "C:\Data\" gives "Photos". With
                // removeIt empty, the root "C:\" is cut and gives "Data\Photos". Replace removes
                // every occurrence of the text, not only a leading one.
                if (!removeIt.Equals(""))
                {
                    subDirectoryPath = path.Replace(removeIt, "");
                }
                else
                {
                    subDirectoryPath = path.Replace(Path.GetPathRoot(path), "");
                }
                // With destinationGlobal "D:\Backup" and subDirectoryPath "Photos", this gives
                // "D:\Backup\Photos".
                destinationPath = destinationGlobal + "\\" + subDirectoryPath;
                // The folder would be copied onto itself, for example path "D:\Backup\Photos" with
                // removeIt "D:\Backup\". A free "N copy of" name is picked instead.
                if (path.Equals(destinationPath))
                {
                    string newFolderName = "";
                    string tempDestDir = destinationPath;

                    // tempDestDir starts as the existing folder, so the loop runs at least once
                    // and the first name tried is "1 copy of Photos". If D:\Backup\1 copy of
                    // Photos exists, "2 copy of Photos" is tried, and so on.
                    int copyRenameCount = 0;
                    newFolderName = copyRenameCount + " copy of ";
                    newFolderName = newFolderName + subDirectoryPath;
                    while (Directory.Exists(tempDestDir))
                    {
                        copyRenameCount++;
                        newFolderName = copyRenameCount + " copy of ";
                        newFolderName = newFolderName + subDirectoryPath;
                        tempDestDir = destinationGlobal + "\\" + newFolderName;
                    }
                    // The renamed relative folder is also used for every file target built below
                    // in this call.
                    subDirectoryPath = newFolderName;

                    destinationPath = destinationGlobal + "\\" + subDirectoryPath;
                }

                //files
                foreach (string file in Directory.GetFiles(path))
                {
                    // Cancel is checked before each file so a long folder stops promptly.
                    if (btnCancel.Text.Equals("Canceling"))
                    {
                        return;
                    }
                    try
                    {
                        // Reading FileInfo first means a missing or unreadable file throws here
                        // and lands in the error log before any counter changes.
                        string lastWriteTime = new System.IO.FileInfo(file).LastWriteTime.ToString();
                        if (btnPause.Text.Equals("&Resume", StringComparison.OrdinalIgnoreCase))
                        {
                            bool doStop = true;
 

                            while (doStop)
                            {
                                if (btnCancel.Text.Equals("Canceling"))
                                {
                                    return;
                                }
                                if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                                {
                                    doStop = false;
                                }
                                Application.DoEvents();// here allow the main thread to manage the canceling since the user may interact with the main form which runs in a different thread   
                                                      
                                Thread.Sleep(100);// now sleep the action for a while
                            }
                        }

                        // The count is shown on both the normal and compact windows; it grows even
                        // for files skipped further down.
                        totalFileCnt++;
                        lblTotalFilesTxt.Text = totalFileCnt.ToString();
                        labelNanoTotalFiles.Text = totalFileCnt.ToString();
                        string nameOnly;
                        // A path shorter than four characters is a drive root such as "C:\". The
                        // first three characters are cut, so "C:\a.txt" becomes "a.txt".
                        if (path.Length < 4)
                        {
                            nameOnly = file.Remove(0, 3);
                            actualPath = file;
                        }
                        else if (path.EndsWith("\\"))
                        {
                            // When path ends in a separator, removing it from the full file path
                            // leaves the name.
                            nameOnly = file.Replace(path, "");
                            actualPath = file;
                        }
                        else
                        {
                            nameOnly = Path.GetFileName(file);
                            actualPath = file;
                        }

                        long fileSizeLong = new System.IO.FileInfo(file).Length;
                        string fileSizeString = GetSizeReadable(fileSizeLong);
                        
                        // Example: "D:\Backup" + "Photos" + "a.jpg" gives
                        // "D:\Backup\Photos\a.jpg".
                        destPathOfCurrentlyCopingFilePath = destinationGlobal + "\\" + subDirectoryPath + "\\" + nameOnly;
                        if (file.Equals(destPathOfCurrentlyCopingFilePath, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;// this is when the user cancels first paste attempt, then pressess paste again , we won't process file which already exisits in the destination
                        }
                        // getVolumeId is called again only when the file's root differs from
                        // currentSourceGlobal or nothing is cached yet, so files on one drive
                        // reuse a single call.
                        if (!Path.GetPathRoot(file).Equals(currentSourceGlobal) || sourceVoulumeId == "")
                            sourceVoulumeId = getVolumeId(file);
                        // first thing to do is to get Volume Id so we don't need to get it again and again.


                        if (!Path.GetPathRoot(destPathOfCurrentlyCopingFilePath).Equals(destinationGlobal) || destinationVolumeId == "")
                            destinationVolumeId = getVolumeId(destPathOfCurrentlyCopingFilePath);
                        // The row is built before the duplicate check, so a file found to be
                        // queued already leaves this row unused.
                        var row = new ListViewItem(nameOnly, 0) { Tag = sourceVoulumeId/*volumeId*/ };
                        row.SubItems.Add(path).Tag = operation;
                        row.SubItems.Add(fileSizeString).Tag = fileSizeLong;
                        row.SubItems.Add(lastWriteTime).Tag = destinationVolumeId ;


                        // While items are being added to a running job, a target that is already
                        // in the pending list, or is the file being copied now, sets alreadyQueued. The
                        // file is then counted in alreadyExistFileCountOfRunTimeAdding and not
                        // queued again.
                        alreadyQueued = doesRunTimeAddingItems && currentlyCopyingFileForRunTimeAddCheck.Equals(destPathOfCurrentlyCopingFilePath, StringComparison.OrdinalIgnoreCase);
                        // Only while files are added to a running job, the pending list is scanned
                        // so a target already queued is counted and skipped.
                        if (doesRunTimeAddingItems)
                        {
                            for (int x = 0; x < pendingTaskListView.Items.Count; x++)
                            {
                                // SubItems[4] is the fifth column. In rows built here it holds the
                                // destination path, which is why it is compared with the new
                                // target.
                                if (pendingTaskListView.Items[x].SubItems[4].Text.Equals(destPathOfCurrentlyCopingFilePath, StringComparison.OrdinalIgnoreCase))
                                {
                                    alreadyQueued = true;
                                }
                            }
                        }

                        // A skipped duplicate adds nothing to listItems or totalFilesSize; only
                        // alreadyExistFileCountOfRunTimeAdding grows.
                        if (alreadyQueued)
                        {
                            alreadyExistFileCountOfRunTimeAdding++;
                            continue;
                        }
                           
                        

                        // The destination column is added only after the duplicate check,
                        // completing the five-column layout.
                        row.SubItems.Add(destPathOfCurrentlyCopingFilePath).Tag = "";
                        listItems.Add(row);
                        currentlyAddingToList = nameOnly;

                        // The running byte total covers only files actually appended to listItems.
                        totalFilesSize += fileSizeLong;

                        
 
                        // An existing target gets a row in the prompt dialog. Its columns are
                        // name, source folder, target path, proposed action "Overwrite", source
                        // size, existing size, source time and existing time.
                        if (File.Exists(destPathOfCurrentlyCopingFilePath))
                        {
                            var itemCollision = new ListViewItem(nameOnly);// destPathOfCurrentlyCopingFilePath since both source and destination remain same becasue its maultiple file copy overwrite collsion
                            itemCollision.SubItems.Add(path).Tag = operation;
                            itemCollision.SubItems.Add(destPathOfCurrentlyCopingFilePath).Tag = operation;
                            itemCollision.SubItems.Add("Overwrite" );
                            itemCollision.SubItems.Add(fileSizeString);
                            itemCollision.SubItems.Add(GetSizeReadable(new System.IO.FileInfo(destPathOfCurrentlyCopingFilePath).Length));
                            itemCollision.SubItems.Add(lastWriteTime);
                            itemCollision.SubItems.Add(new System.IO.FileInfo(destPathOfCurrentlyCopingFilePath).LastWriteTime.ToString());
                            promtDialogListView.listViewAlreadyExisitList.Items.Add(itemCollision);
                            // row 2 should be source parent directory
                            // destPathOfCurrentlyCopingFilePath is destination full path win file name
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one file is logged with its path, message and time, and the
                        // loop goes on to the next file.
                        ListViewItem errorRow = new ListViewItem(actualPath);
                        errorRow.SubItems.Add(ex.Message);
                        errorRow.SubItems.Add(System.DateTime.Now.ToString());

                        listViewErrorLog.Items.Add(errorRow);
                    }
                }

                //dirs
                foreach (string dir in Directory.GetDirectories(path))
                {
                    // Subfolders are handled only after the file loop ends, because the recursive
                    // call overwrites subDirectoryPath, which the file targets above depend on.
                    try
                    {
                    Application.DoEvents();
                        // When the folder being walked is the destination itself, all its
                        // subfolders are skipped, so the copy target is never walked as a source.
                        if (destinationGlobal == path)
                        {
                            continue;//fron loop to avoid reccorencing loop
                        }
                        // A directory whose path starts or ends with a dot is not walked.
                        if (dir.StartsWith(".") || dir.EndsWith("."))
                        {
                            continue;
                        }
                        if (btnPause.Text.Equals("&Resume", StringComparison.OrdinalIgnoreCase))
                        {
                            bool doStop = true;
 
 
                            while (doStop)
                            {
                                if (btnCancel.Text.Equals("Canceling"))
                                {
                                    return;
                                }
                                if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                                {
                                    doStop = false;
                                }
                                Application.DoEvents();// here allow the main thread to manage the canceling since the user may interact with the main form which runs in a different thread   
                               
                                Thread.Sleep(100);// now sleep the action for a while
                            }
                        }
                        // Counted before the recursive call and also for a subfolder equal to
                        // destinationGlobal, which is not walked.
                        totalFolderCnt++;
                        // do dir stuff  
                        if(!dir.Equals(destinationGlobal, StringComparison.OrdinalIgnoreCase)){
                        // Recursion keeps the same removeIt, so deeper folders keep their full
                        // relative path under destinationGlobal. A destination nested inside the
                        // source is not entered, so the walk does not feed on its own output.
                        addItemsToListForClipboardFolders(dir, removeIt, operation);
                        }


                    }
                    catch (Exception ex)
                    {
                        // actualPath still holds the last file handled in this folder, or the
                        // folder path if none was reached.
                        ListViewItem errorRow = new ListViewItem(actualPath);
                        errorRow.SubItems.Add(ex.Message);
                        errorRow.SubItems.Add(System.DateTime.Now.ToString());

                        listViewErrorLog.Items.Add(errorRow);
                    }

                }
            }
            catch (Exception exp)
            {
                // Reached when the folder itself cannot be listed; the error is logged and nothing
                // from this folder is queued.
                ListViewItem errorRow = new ListViewItem(actualPath);
                errorRow.SubItems.Add(exp.Message);
                errorRow.SubItems.Add(System.DateTime.Now.ToString());
                listViewErrorLog.Items.Add(errorRow);
            }
        }

        /// <summary>
        /// Queues a flat list of full file paths, each placed directly under destinationGlobal with
        /// no subfolder. Rows use the same five-column layout as the folder walker.
        /// </summary>
        protected void addItemsToListForClipboardFiles(string[] path, string operation)
        {
            // Returns before doing any work if a cancel was requested while the caller was
            // running.
            if (btnCancel.Text.Equals("Canceling"))
            {
                return;
            }
            string actualFilepath = "";
            string destinationFilePath = "";
            try
            {
                // Declared outside the loop, but it is reassigned for every file before it is
                // read.
                bool alreadyQueued = false;

                foreach (string file in path)
                {
                    if (btnCancel.Text.Equals("Canceling"))
                    {
                        return;
                    }
                    // Messages are processed once per file, so clicks on Pause or Cancel take
                    // effect between files.
                    Application.DoEvents();// here allow the main thread to manage the canceling since the user may interact with the main form which runs in a different thread   
                                          
                    actualFilepath = file;
                    try
                    {
                        string lastWriteTime = new System.IO.FileInfo(file).LastWriteTime.ToString();
                        // Same pause wait as the folder walker, but the resume text is checked
                        // before cancel. A cancel therefore ends the wait even in the pass where
                        // resume is seen.
                        if (btnPause.Text.Equals("&Resume", StringComparison.OrdinalIgnoreCase))
                        {
                            bool doStop = true;
 
 
                            while (doStop)
                            {
                                if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                                {
                                    doStop = false;
                                }
                                if (btnCancel.Text.Equals("Canceling"))
                                {
                                    return;
                                }
                                Thread.Sleep(100); // sleep for a while
                                Application.DoEvents();// here allow the main thread to manage the canceling since the user may interact with the main form which runs in a different thread   
                            }
                        }

                        totalFileCnt++;
                        lblTotalFilesTxt.Text = totalFileCnt.ToString();

                        string nameOnly;

                        // The target is the bare file name under destinationGlobal:
                        // "C:\Docs\a.txt" with destinationGlobal "E:\Out" becomes "E:\Out\a.txt".
                        nameOnly = Path.GetFileName(file);
                        // Same caching rule as the folder walker: getVolumeId runs again only when
                        // the root differs from currentSourceGlobal or nothing is cached yet.
                        if (!Path.GetPathRoot(file).Equals(currentSourceGlobal) || sourceVoulumeId == "")
                            sourceVoulumeId = getVolumeId(file);
                        // first thing to do is to get Volume Id so we don't need to get it again and again.


                        if (!Path.GetPathRoot(destinationGlobal + "\\" + nameOnly).Equals(destinationGlobal) || destinationVolumeId == "")
                            destinationVolumeId = getVolumeId(destinationGlobal + "\\" + nameOnly);
                        long fileSizeLong = new System.IO.FileInfo(file).Length;
                        string fileSizeString = GetSizeReadable(fileSizeLong);

                        // The source folder column comes from Path.GetDirectoryName instead of a
                        // folder argument, since the files may come from different folders.
                        var row = new ListViewItem(nameOnly, 0) { Tag = sourceVoulumeId /*volumeId*/};
                        row.SubItems.Add(Path.GetDirectoryName(file)).Tag = operation;
                        row.SubItems.Add(fileSizeString).Tag = fileSizeLong;
                        row.SubItems.Add(lastWriteTime).Tag = destinationVolumeId ;

                        destinationFilePath = destinationGlobal + "\\" + nameOnly;
                        // A file that already sits at its target is skipped only for Move. A Copy
                        // onto itself still goes through and is then listed as a collision below.
                        if (file.Equals(destinationFilePath, StringComparison.OrdinalIgnoreCase) && operation.Equals("Move",StringComparison.OrdinalIgnoreCase))
                        {
                            continue;// this is when the user cancels first paste attempt, then pressess paste again , we won't process file which already exisits in the destination
                        }
                        

                        // The target is first matched against the file now being copied,
                        // case-insensitively, when files are added to a running job.
                        alreadyQueued = doesRunTimeAddingItems && currentlyCopyingFileForRunTimeAddCheck.Equals(destinationFilePath, StringComparison.OrdinalIgnoreCase);
                        if (doesRunTimeAddingItems)
                        {
                            for (int x = 0; x < pendingTaskListView.Items.Count; x++)
                            {
                                if (btnCancel.Text.Equals("Canceling"))
                                {
                                    return;
                                }
                                // Column 4 of each pending row is compared with the new target;
                                // one match is enough to skip the file.
                                if (pendingTaskListView.Items[x].SubItems[4].Text.Equals(destinationFilePath, StringComparison.OrdinalIgnoreCase))
                                {
                                    alreadyQueued = true;
                                }
                            }
                        }
                      
                        // A duplicate is counted in alreadyExistFileCountOfRunTimeAdding and
                        // leaves the queue and byte total unchanged.
                        if (alreadyQueued)
                        {
                            alreadyExistFileCountOfRunTimeAdding++;
                            continue;
                        }


                        // The destination column completes the same five-column layout that the
                        // pending-list check reads as SubItems[4].
                        row.SubItems.Add(destinationFilePath).Tag = ""; // have to set the destination after getting the path

                        listItems.Add(row);
                        currentlyAddingToList = nameOnly;
                        totalFilesSize += fileSizeLong;

                        // An existing target gets the same eight-column collision row that the
                        // folder walker builds, so the prompt dialog treats both sources alike.
                        if (File.Exists(destinationFilePath))
                        {
                            var itemCollision = new ListViewItem(nameOnly);// destPathOfCurrentlyCopingFilePath since both source and destination remain same becasue its maultiple file copy overwrite collsion
                            itemCollision.SubItems.Add(Path.GetDirectoryName(file)).Tag = operation;
                            itemCollision.SubItems.Add(destinationFilePath ).Tag = operation;
                            itemCollision.SubItems.Add("Overwrite" );
                            itemCollision.SubItems.Add(fileSizeString);
                            itemCollision.SubItems.Add(GetSizeReadable(new System.IO.FileInfo(destinationFilePath).Length));
                            itemCollision.SubItems.Add(lastWriteTime);
                            itemCollision.SubItems.Add(new System.IO.FileInfo(destinationFilePath).LastWriteTime.ToString());
                            promtDialogListView.listViewAlreadyExisitList.Items.Add(itemCollision);
                            // row 2 should be source parent directory
                            // destPathOfCurrentlyCopingFilePath is destination full path win file name
                        }
                    }
                    catch (Exception exp)
                    {
                        // Logs the failing file and keeps processing the rest of the array.
                        ListViewItem errorRow = new ListViewItem(actualFilepath);
                        errorRow.SubItems.Add(exp.Message);
                        errorRow.SubItems.Add(System.DateTime.Now.ToString());
                        listViewErrorLog.Items.Add(errorRow);
                    }
                }

            }
            catch (Exception ex)
            {
                // Outer guard. actualFilepath names the last file reached, or stays empty if the
                // loop never began.
                ListViewItem errorRow = new ListViewItem(actualFilepath);
                errorRow.SubItems.Add(ex.Message);
                errorRow.SubItems.Add(System.DateTime.Now.ToString());
                listViewErrorLog.Items.Add(errorRow);
            }
        }
    }
}
