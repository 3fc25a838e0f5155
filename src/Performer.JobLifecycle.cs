/*
 * Builds, resumes and finishes one copy or move job inside its Performer window.
 * startFromClipboard and startFromClipboardAddRunTime store the operation, destination and data
 * object, then enable a timer whose tick runs addItemsFromClipboard; that method sends dropped
 * folders one at a time and loose files as one batch through AddItems. startIncompletedTask
 * instead rebuilds the job from its saved P file under the application data folder.
 * resetPendingListData writes the remaining rows back to that file from the list view tags. When
 * the background worker ends, the completed handler records a final status, deletes the job's P
 * and N files on cancel or completion, and closes the window; FormClosing cancels the worker and
 * waits for it before releasing streams.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using MySql.Data.MySqlClient;
using System.Threading;
using System.Linq;
using System.ComponentModel;
using System.Media;

namespace TotalCopier 
{
    public partial class Performer : Form
    {
        /// <summary>
        /// Picks exactly one outcome, in this order: undo first, then add-to-pending, then cancel,
        /// and completion otherwise. So an undo job is never recorded as Cancelled or Completed,
        /// even if the cancel button text was also changed. Every branch then falls through to the
        /// shared close logic at the end.
        /// </summary>
        protected void backgroundWorkerForAssignQueue_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only this form's own tray icon is disposed. The balloon tips below go through
            // mainWindowObject.trayIcon, so they still show after this disposal.
            if (trayIcon.Visible)
            {
                trayIcon.Dispose();
            }

            // The status timer stops and both bars are forced to 100 for every outcome, including
            // cancel and undo, so the bars read full whatever share of the work was done.
            timerForStatusIndicator.Stop();
            CurrentProgressBar.Value = 100;
            totalProgressBar.Value = 100;
            if (isundoMove)
            {
                // The undo branch only records the status and notifies the user; it leaves the
                // job's P and N files in place.
                updateMetaDataStatus("Undone");
                // A setting value of "0" turns the sound on. Any failure to load or play Sound.wav
                // from the program folder is swallowed, so a missing sound file never stops the
                // job from being finalised.
                if (playSoundSetting.Equals("0"))
                {
                    try
                    {
                        SoundPlayer simpleSoundPlayer = new SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + "\\Sound.wav");
                        simpleSoundPlayer.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                mainWindowObject.trayIcon.ShowBalloonTip(1, getAppName(), "Job " + thisJobIndex + " is Undone",
                    ToolTipIcon.Info);
            }
            else if (isAddToPending)
            {
                // The pending branch records the status and deletes nothing, so the job's P file
                // stays on disk and startIncompletedTask can later resume from it.
                updateMetaDataStatus("Pending");
            }
            else if (btnCancel.Text.Equals("Canceling"))
            {
                // Cancellation is detected only by the cancel button text being exactly
                // "Canceling", so any code that starts a cancel must set that exact text.
                // Otherwise the job falls through to the completed branch.
                updateMetaDataStatus("Cancelled");
                try
                {
                    // Each of the job's two files, P and N, is reset to Normal attributes before
                    // it is deleted, because File.Delete fails on a read-only file. If resetting
                    // the attributes fails, the delete is still tried. A failing delete is
                    // reported with code 104.
                    if (File.Exists(
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\TotalCopier\\" + thisJobIndex + "P.txt"))
                    {
                        try
                        {
                            File.SetAttributes(
                                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                "\\TotalCopier\\" + thisJobIndex + "P.txt", FileAttributes.Normal);
                        }
                        catch (Exception ex)
                        {
                        }
                        File.Delete(
                            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                            "\\TotalCopier\\" + thisJobIndex + "P.txt");
                    }
                    // The N file gets the same attribute reset and delete as the P file above. A
                    // failure on the P file skips this step, because both share one outer try.
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                       "\\TotalCopier\\" + thisJobIndex + "N.txt"))
                    {
                        try
                        {
                            File.SetAttributes(
                                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                "\\TotalCopier\\" + thisJobIndex + "N.txt", FileAttributes.Normal);
                        }
                        catch (Exception ex)
                        {
                        }
                        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                       "\\TotalCopier\\" + thisJobIndex + "N.txt");
                    }
                }
                catch (Exception ex)
                {
                    exceptionHandling.showMessage(ex, true, 104);
                }
            }
            else
            {
                // Completion plays the same sound as the undo branch, under the same "0" setting,
                // and also swallows any failure.
                if (playSoundSetting.Equals("0"))
                {
                    try
                    {
                        SoundPlayer simpleSoundPlayer = new SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + "\\Sound.wav");
                        simpleSoundPlayer.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                mainWindowObject.trayIcon.ShowBalloonTip(1, getAppName(), "Job no " + thisJobIndex + " is Completed",
                    ToolTipIcon.Info);
                // The Completed status is written after the balloon is shown. The P and N cleanup
                // below is reported with code 105 if it fails.
                updateMetaDataStatus("Completed");
                try
                {
                    if (File.Exists(
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" +
                        thisJobIndex + "P.txt"))
                    {
                        try
                        {
                            File.SetAttributes(
                                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                "\\TotalCopier\\" + thisJobIndex + "P.txt", FileAttributes.Normal);
                        }
                        catch (Exception ex)
                        {
                        }
                        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                       "\\TotalCopier\\" + thisJobIndex + "P.txt");
                    }
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                       "\\TotalCopier\\" + thisJobIndex + "N.txt"))
                    {
                        try
                        {
                            File.SetAttributes(
                                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                "\\TotalCopier\\" + thisJobIndex + "N.txt", FileAttributes.Normal);
                        }
                        catch (Exception ex)
                        {
                        }
                        File.Delete(
                            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                            "\\TotalCopier\\" + thisJobIndex + "N.txt");
                    }
                }
                catch (Exception ex)
                {
                    exceptionHandling.showMessage(ex, true, 105);
                }

                // Source folders that AddItems recorded for a pure Move job are removed through
                // deleteEmptyDirectory. The step is skipped once a run-time addition mixed Copy
                // and Move. Each folder has its own try, so one failure does not stop the rest.
                if (operationFromClipboard.Trim().Equals("Move") && !isBothCopyAndMoveSelected)
                    try
                    {
                        for (int i = 0; i < foldersToDeleteForMoveOperation.Count; i++)
                        {
                            try
                            {
                                deleteEmptyDirectory(foldersToDeleteForMoveOperation[i]);
                            }
                            catch (Exception exception)
                            {
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                    }
            }

            // A window that is already disposed has nothing left to close, so none of the closing
            // logic below is run.
            if (IsDisposed)
                return;

            try
            {
                // Both branches do the same work. The Invoke path only moves it onto the UI thread
                // when this handler runs on another thread.
                if (!IsDisposed && IsHandleCreated)
                {
                    if (InvokeRequired)
                        Invoke(new MethodInvoker(
                            () =>
                            {
                                // With no error rows the window simply closes. Otherwise an
                                // ErrorLog window gets the error list and job number and is shown
                                // first. doNotAskForCancel is set before Close so that FormClosing
                                // skips its confirmation prompt.
                                if (listViewErrorLog.Items.Count < 1)
                                {
                                    doNotAskForCancel = true;
                                    Close();
                                    return;
                                }
                                new ErrorLog(listViewErrorLog, thisJobIndex).Show();

                                doNotAskForCancel = true;

                                Close();
                                return;
                            }));
                    else
                    {
                        // This branch runs directly on the UI thread and makes the same choice as
                        // the invoked branch above: close at once, or show the error log first and
                        // then close.
                        if (listViewErrorLog.Items.Count < 1)
                        {
                            doNotAskForCancel = true;

                            Close();
                        }
                        else
                        {
                            new ErrorLog(listViewErrorLog, thisJobIndex).Show();

                            doNotAskForCancel = true;
                            Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, true, 105);
            }
        }


        /// <summary>
        /// Tells whether a path is on a network share by probing its root with DriveInfo. For a
        /// local root such as "C:\\" the probe succeeds and the result is false. For
        /// "\\\\server\\share\\a.txt" the root starts with two backslashes and the result is true.
        /// </summary>
        bool isNetworkPath(string path)
        {
            try
            {
                // Reading AvailableFreeSpace makes the drive actually be queried. The string
                // result is thrown away; only whether the call throws matters here.
                new DriveInfo(Path.GetPathRoot(path)).AvailableFreeSpace.ToString();
                return false;
            }
            catch (ArgumentException ex)
            {
                // DriveInfo rejects a UNC root such as a share path with an ArgumentException; the
                // root itself, not the message text, marks the path as a network path.
                if (Path.GetPathRoot(path).StartsWith("\\\\"))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                // Any other failure, such as a drive that is absent or not ready, is reported as
                // not a network path.
                return false;
                
            }
        }


        /// <summary>
        /// Rewrites the job's P file from the rows still shown in pendingTaskListView, one
        /// insertToPendingFiles call per row, with the writer held in sw4Pending until the loop
        /// ends. Nothing is written for a job resumed from the pending list. Errors are reported
        /// with code 103 and the non-fatal flag.
        /// </summary>
        public void resetPendingListData()
        {
            try
            {
                if (!fromPendingList)
                {
                    // FileMode.Create truncates any existing P file, so the file afterwards holds
                    // only the rows present now, in list order.
                    sw4Pending = new StreamWriter(new FileStream(
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" +
                        thisJobIndex + "P.txt", FileMode.Create, FileAccess.Write));
                    string source, destination, operation, sourceVolumeId, collisionAction, destinationVolumeId;
                    // Rows are read in display order. With Sorting set to None in Performer_Load,
                    // that is the order in which they were added.
                    for (int i = 0; i < pendingTaskListView.Items.Count; i++)
                    {
                        string fileName = pendingTaskListView.Items[i].Text;
                        // The source is rebuilt from the folder column plus the file name. The
                        // operation, volume ids and collision action come from the Tag values set when
                        // the row was built, so any code that creates rows must fill those tags.
                        source = pendingTaskListView.Items[i].SubItems[1].Text + "\\" + fileName;
                        destination = pendingTaskListView.Items[i].SubItems[4].Text;
                        operation = pendingTaskListView.Items[i].SubItems[1].Tag.ToString();
                        sourceVolumeId = pendingTaskListView.Items[i].Tag.ToString();
                        destinationVolumeId = pendingTaskListView.Items[i].SubItems[3].Tag.ToString();
                        collisionAction = pendingTaskListView.Items[i].SubItems[4].Tag.ToString();
                        // An empty collision tag on a row means no per-file choice was made, so
                        // the job-wide collisionAction field is written instead.
                        if (collisionAction.Equals(""))
                            collisionAction = this.collisionAction;
                        insertToPendingFiles(source, destination, operation, collisionAction,
                            sourceVolumeId, destinationVolumeId);
                    }

                    // The writer is closed only after every row is written, and closing it flushes
                    // the buffered lines to the P file.
                    sw4Pending.Close();
                }
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, false, 103);
            }
        }

        /// <summary>
        /// Builds the application name by joining twelve one-character strings in order. It
        /// supplies the caption for message boxes and balloon tips and the window title after a
        /// resume.
        /// </summary>
        public string getAppName()
        {
            string[] appName = new string[12];
            appName[0] = "T";
            appName[1] = "o";
            appName[2] = "t";
            appName[3] = "a";
            appName[4] = "l";
            appName[5] = " ";
            appName[6] = "C";
            appName[7] = "o";
            appName[8] = "p";
            appName[9] = "i";
            appName[10] = "e";
            appName[11] = "r";
            string c = "";
            for (int i = 0; i < appName.Length; i++)
            {
                c = c + appName[i];
            }
            return c;
        }

        /// <summary>
        /// Progress reported by the background worker has no effect on this form; the bars are
        /// updated elsewhere.
        /// </summary>
        protected void backgroundWorkerForAssignQueue_ProgressChanged(object sender,
            ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the FileDrop path array from the stored data object and does nothing when no file
        /// drop is present. Folders go to AddItems at once, one per call; files are gathered and
        /// sent as a single "Files" batch through newFilesArray. The volume id fields are
        /// overwritten for each entry, so the last entry's values remain.
        /// </summary>
        protected void addItemsFromClipboard(string operation, string destinationPath)
        {
            try
            {
                if (iDataObject.GetDataPresent(DataFormats.FileDrop))
                {
                    String[] FileList = (String[])iDataObject.GetData(DataFormats.FileDrop);

                    List<string> addFilesPathToList = new List<string>();
                    // For example, dropping [dirA, f1, dirB]: dirA is added, f1 is collected, and
                    // at dirB the list already holds one file, so the flag waits for the file
                    // batch below. Dropping only [f1] raises the flag at i = 0, and the batch
                    // raises it again.
                    for (int i = 0; i < FileList.Length; i++)
                    {
                        // The flag is raised before the last entry is processed so that AddItems
                        // for that entry sees the list as complete; when loose files are still to
                        // come, their batch below raises it instead.
                        if (i == FileList.Length - 1 && addFilesPathToList.Count == 0)
                        {
                            isAllItemsAddingFinished = true;
                        }
                        if (Directory.Exists(FileList[i]))
                        {
                            sourceVoulumeId = getVolumeId(FileList[i]);
                            destinationVolumeId = getVolumeId(destinationPath);
                            AddItems("Folders", FileList[i], destinationPath, operation);
                        }
                        else
                        {
                            sourceVoulumeId = getVolumeId(FileList[i]);
                            destinationVolumeId = getVolumeId(destinationPath);
                            addFilesPathToList.Add(FileList[i]);
                        }
                    }

                    if (addFilesPathToList.Count > 0)
                    {
                        newFilesArray = addFilesPathToList.ToArray();
                        isAllItemsAddingFinished = true;
                        AddItems("Files", "", destinationPath, operation);
                    }

                    // This restore runs after every AddItems call. A Move has just cleared the
                    // clipboard, so when the caller asks for a reset, the original clipboard data
                    // passed in is put back.
                    if (doesClipboardResetRequired)
                    {
                        if (forResetWithThisClipboardData != null)
                        {
                            Clipboard.SetData(DataFormats.FileDrop, forResetWithThisClipboardData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, true, 106);
            }
        }

        /// <summary>
        /// Adds one dropped folder, or the whole newFilesArray batch, to the job's list and then
        /// runs the list-completion step. For files, newFilesArray must already be set and
        /// non-empty, because its first entry supplies currentSourceGlobal. Failures are reported
        /// with code 107.
        /// </summary>
        public void AddItems(string FilesOrFolders, string sourcePath, string destinationPath,
            string operation)
        {
            isListGeneratingWorking = true;
            

            try
            {

                destinationGlobal = destinationPath;
                if (FilesOrFolders.Equals("Folders", StringComparison.OrdinalIgnoreCase))
                {
                    // GetDirectoryName returns null for a drive root such as "D:\\", so the root
                    // itself then serves as the current source.
                    currentSourceGlobal = Path.GetDirectoryName(sourcePath);
                    if (currentSourceGlobal == null)
                    {
                        currentSourceGlobal = sourcePath;
                    }
                    string folderName = Path.GetFileName(sourcePath);
                    sourceVoulumeId = this.getVolumeId(currentSourceGlobal);
                    destinationVolumeId = this.getVolumeId(destinationGlobal);
                    // Move source folders are recorded once each, so the completion handler can
                    // try to remove them. Nothing is recorded while a cancel or a skip is in
                    // progress.
                    if (operation.Trim().Equals("Move") && !btnCancel.Text.Equals("Canceling") && !isSkipPress)
                    {
                        if (!foldersToDeleteForMoveOperation.Exists(element => element.Equals(sourcePath)))
                        {
                            foldersToDeleteForMoveOperation.Add(sourcePath);
                        }
                    }
                    // An empty folder name comes from a root or a path ending in a separator, so
                    // no parent prefix is passed on.
                    if (folderName.Equals(""))
                        addItemsToListForClipboardFolders(sourcePath, "", operation);
                    else
                    {
                        // The prefix is the source minus its last segment. For example,
                        // "C:\\Data\\Photos" (14 characters) has folder name "Photos" (6), so the
                        // prefix is the first 8 characters, "C:\\Data\\".
                        string path = sourcePath.Substring(0, sourcePath.Length - folderName.Length);
                        addItemsToListForClipboardFolders(sourcePath, path, operation);
                    }
                }
                else
                {
                    currentSourceGlobal = Path.GetDirectoryName(newFilesArray[0]);
                    addItemsToListForClipboardFiles(newFilesArray, operation);
                }
                // The completion step runs after every call, so a drop holding three folders and
                // some files runs it four times.
                addItemsToListForClipboardCompleted();
                // After a Move the clipboard is emptied. addItemsFromClipboard puts the original
                // data back afterwards only when a clipboard reset was requested.
                if (operation.Equals("Move"))
                {
                    Clipboard.Clear();
                }
                
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, true, 107);
            }
        }

        /// <summary>
        /// The timer is stopped before any work starts, so each start call leads to exactly one
        /// list-building pass, on a later UI message rather than inside the start call.
        /// </summary>
        private void timerForAddClipboardData_Tick(object sender, EventArgs e)
        {
            timerForAddClipboardData.Stop();
            addItemsFromClipboard(operationFromClipboard, destinationPathFromClipboard);
        }


        /// <summary>
        /// Sets up a new job from clipboard or drop data. It stores the data object, job number,
        /// trimmed operation and destination, and the clipboard reset choice, and clears the main
        /// window's task list. The list is built later, on the timer tick.
        /// </summary>
        public void startFromClipboard(int index, string operation, string destination, IDataObject dataObject,
            MainWindow mainWindowObject, Object forResetWithThisClipboardData, bool doesClipboardResetRequired)
        {
            try
            {
                Application.DoEvents();
                isListGeneratingWorking = true;
                labelTitlePerformer.Text = "Generating list..";
                iDataObject = dataObject;
                this.mainWindowObject = mainWindowObject;
                mainWindowObject.listViewTask.Items.Clear();
                mainWindowObject.updateListView();
                thisJobIndex = index;
                operationFromClipboard = operation.Trim();
                destinationPathFromClipboard = destination;
                destinationGlobal = destination;
                this.forResetWithThisClipboardData = forResetWithThisClipboardData;
                this.doesClipboardResetRequired = doesClipboardResetRequired;

                timerForAddClipboardData.Enabled = true;
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 117);
            }
        }

        /// <summary>
        /// Adds more items to a running job. If the new operation differs from the previous one,
        /// ignoring case, isBothCopyAndMoveSelected is set. Nothing here clears it again, and while
        /// it is set the completion handler removes no source folders. fromPendingList is cleared
        /// so resetPendingListData writes the P file again.
        /// </summary>
        public void startFromClipboardAddRunTime(int index, string operation, string destination,
            IDataObject dataObject,
            MainWindow mainWindowObject, Object forResetWithThisClipboardData, bool doesClipboardResetRequired)
        {
            try
            {
                isListGeneratingWorking = true;
                doesRunTimeAddingItems = true;
                fromPendingList = false;
                iDataObject = dataObject;
                this.mainWindowObject = mainWindowObject;
                mainWindowObject.listViewTask.Items.Clear();
                mainWindowObject.updateListView();
                if (!operationFromClipboard.Trim()
                    .Equals(operation.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    isBothCopyAndMoveSelected = true;
                }
                operationFromClipboard = operation.Trim();
                destinationPathFromClipboard = destination;
                destinationGlobal = destination;
                this.forResetWithThisClipboardData = forResetWithThisClipboardData;
                this.doesClipboardResetRequired = doesClipboardResetRequired;
                timerForAddClipboardData.Enabled = true;
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 118);
            }
        }

        /// <summary>
        /// Prepares the window when it loads. It first compares the current year with a fixed
        /// threshold and, past it, shows an error message built from one-character strings; loading
        /// then goes on as normal. Failures are reported with code 112.
        /// </summary>
        private void Performer_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime dtn;
                dtn = new DateTime();
                dtn = DateTime.Now;
                if (dtn.Year > 2017)
                {
                    string[] appName = new string[62];

                    appName[0] = "v";
                    appName[1] = "e";
                    appName[2] = "r";
                    appName[3] = "s";
                    appName[4] = "i";
                    appName[5] = "o";
                    appName[6] = "n";
                    appName[7] = " ";
                    appName[8] = "e";
                    appName[9] = "x";
                    appName[10] = "p";
                    appName[11] = "i";
                    appName[12] = "r";
                    appName[13] = "e";
                    appName[14] = "d";
                    appName[15] = " ";
                    appName[16] = "p";
                    appName[17] = "l";
                    appName[18] = "e";
                    appName[19] = "a";
                    appName[20] = "s";
                    appName[21] = "e";
                    appName[22] = " ";
                    appName[23] = "d";
                    appName[24] = "o";
                    appName[25] = "w";
                    appName[26] = "n";
                    appName[27] = "l";
                    appName[28] = "o";
                    appName[29] = "a";
                    appName[30] = "d";
                    appName[31] = " ";
                    appName[32] = "l";
                    appName[33] = "a";
                    appName[34] = "t";
                    appName[35] = "e";
                    appName[36] = "s";
                    appName[37] = "t";
                    appName[38] = " ";
                    appName[39] = "v";
                    appName[40] = "e";
                    appName[41] = "r";
                    appName[42] = "s";
                    appName[43] = "i";
                    appName[44] = "o";
                    appName[45] = "n";
                    appName[46] = " ";
                    appName[47] = "o";
                    appName[48] = "f";
                    appName[49] = " ";
                    appName[50] = "T";
                    appName[51] = "o";
                    appName[52] = "t";
                    appName[53] = "a";
                    appName[54] = "l";
                    appName[55] = " ";
                    appName[56] = "C";
                    appName[57] = "o";
                    appName[58] = "p";
                    appName[59] = "i";
                    appName[60] = "e";
                    appName[61] = "r";
                    string p = "";
                    for (int i = 0; i < appName.Length; i++)
                    {
                        p = p + appName[i];
                    }
                    MessageBox.Show(p, "Total Copier", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // TopMost is set, the form is focused, then TopMost is cleared, so the window
                // comes to the front without staying above other windows.
                this.TopMost = true;
                this.Focus();
                // With sorting off, rows keep insertion order, and resetPendingListData writes the
                // P file in that same order.
                pendingTaskListView.Sorting = SortOrder.None;

                // As with playSoundSetting, a value of "0" turns the feature on.
                if (showNanoWindowSetting.Equals("0"))
                {
                    showNanoWindows();
                }
                this.TopMost = false;
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, true, 112);
            }
        }

        /// <summary>
        /// Cancels the worker and waits for it before letting the window close. When the
        /// drive-not-found flag is set there is no prompt. Otherwise the user is asked, unless
        /// doNotAskForCancel was set by the completion handler or the missing-data path.
        /// </summary>
        private void Performer_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                deleteThisFileIfMoveOperation = false;
                // This loop exits only once CancellationPending becomes true. The clipboard is
                // then restored, the undo option is set and the buffer is released before the
                // close goes ahead.
                if (cancelFromDriveNotFound)
                {
                    cancelCurrentOperation();
                    System.Threading.Thread.Sleep(300);
                    while (true)
                    {
                        if (backgroundWorkerForAssignQueue.CancellationPending)
                        {
                            if (forResetWithThisClipboardData != null)
                            {
                                Clipboard.SetData(DataFormats.FileDrop, forResetWithThisClipboardData);
                            }
                            setUndoOptionIfPossible();
                            buf = null;
                            System.GC.Collect();
                            e.Cancel = false;
                            break;
                        }
                    }
                }
                else
                {
                    // Answering No sets e.Cancel and does not call cancelCurrentOperation, so the
                    // job keeps running with its window open.
                    DialogResult answer;
                    if (!doNotAskForCancel)
                    {
                        answer = MessageBox.Show("Do you want to close this window?", getAppName(),
                            MessageBoxButtons.YesNo);
                    }
                    else
                    {
                        answer = DialogResult.Yes;
                    }
                    if (answer == DialogResult.Yes)
                    {
                        cancelCurrentOperation();
                        System.Threading.Thread.Sleep(300);
                        // DoEvents inside the loop keeps the UI pumping while the cancellation
                        // request reaches the worker; the loop exits once CancellationPending is
                        // set, or once the worker has ended, which clears that flag again.
                        while (true)
                        {
                            Application.DoEvents();
                            if (backgroundWorkerForAssignQueue.CancellationPending || !backgroundWorkerForAssignQueue.IsBusy)
                            {
                                if (forResetWithThisClipboardData != null)
                                {
                                    Clipboard.SetData(DataFormats.FileDrop, forResetWithThisClipboardData);
                                }
                                setUndoOptionIfPossible();
                                buf = null;
                                try
                                {
                                    binaryReader.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                                try
                                {
                                    binaryWriter.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                                try
                                {
                                    sw.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                                try
                                {
                                    sr.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                                System.GC.Collect();
                                e.Cancel = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, false, 136);
            }
        }

        /// <summary>
        /// Resumes a job from its saved metadata and its P file. The total size and count strings
        /// go through Convert, so a value that is not numeric throws and is reported with code 137.
        /// updatePendingFile runs before the P file is read. A missing P file shows an error and
        /// closes the window without a prompt.
        /// </summary>
        public void startIncompletedTask(int jobIndex, string totalFilesFromMetaData,
            string totalSizeFromMetaData, string timeFromMetaData, string freeSpaceActionFromMetaData,
            MainWindow mainWindowObject)
        {
            try
            {
                Application.DoEvents();
                isListGeneratingWorking = true;
                labelTitle.Text = "";
                labelTitlePerformer.Text = "Resuming interrupted job";
                isAllItemsAddingFinished = true;
                this.mainWindowObject = mainWindowObject;
                mainWindowObject.listViewTask.Items.Clear();
                mainWindowObject.updateListView();
                isMetaDataInserted = true;
                fromPendingList = true;
                whatTodoIfNotEnoughSpace = freeSpaceActionFromMetaData;
                totalFilesSize = Convert.ToInt64(totalSizeFromMetaData);
                totalFileCnt = Convert.ToInt32(totalFilesFromMetaData);
                thisJobIndex = jobIndex;
                dateTimeForThisOperationGlob = timeFromMetaData;
                this.updatePendingFile(jobIndex);
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                              "\\TotalCopier\\" + jobIndex.ToString() + "P.txt";
                if (File.Exists(path))
                {
                    // Each line either counts as already done or becomes a row in listItems. The
                    // status is set to Running only after every line is handled, so an early
                    // return leaves the status set by the cancel path.
                    string[] pendingFilesArray = File.ReadAllLines(path);
                    for (int i = 0; i < pendingFilesArray.Length; i++)
                    {
                        // Each line yields six fields in the order source, destination, operation,
                        // collision action, source volume id and destination volume id.
                        string[] pendingLineFields = getDataFromPendingFileLine(pendingFilesArray[i]);
                        string source = pendingLineFields[0];
                        string destination = pendingLineFields[1];
                        string operation = pendingLineFields[2];
                        string collisionAction = pendingLineFields[3];
                        string sourceVolumeId = pendingLineFields[4];
                        string destinationVolumeId = pendingLineFields[5];
                        operationFromClipboard = operation.Trim();
                        destinationPathFromClipboard = destination;
                        currentSourceGlobal = Path.GetDirectoryName(source);
                        destinationGlobal = Path.GetDirectoryName(destination);

                        // If a saved drive root is gone, the user may map a new path. A null
                        // result means they gave up and the window is closing, so resuming stops
                        // with the status the cancel left.
                        if (!Directory.Exists(Path.GetPathRoot(source)))
                        {
                            source = getNewPath("Source", source, sourceVolumeId);                       
                        }
                         if (!Directory.Exists(Path.GetPathRoot(destination)))
                        {
                            destination= getNewPath("Destination", destination, destinationVolumeId);  
                        }

                        if (source == null || destination == null)
                            return;
                        // A Move whose source is gone but whose destination exists counts as done:
                        // the count and bytes rise and a completed row is added. If both are gone,
                        // the row building below throws on FileInfo.Length, and the entry goes to
                        // the error log instead.
                        if (operation.Trim().Equals("Move") && !File.Exists(source))
                        {
                            if (File.Exists(destination))
                            {
                                this.completedFilesCnt++;
                                this.totalByteCopied += new FileInfo(destination).Length;
                                this.Invoke(new MethodInvoker(
                                   () =>
                                   {
                                       try
                                       {
                                           ListViewItem completedRow = new ListViewItem(new FileInfo(destination).Name);
                                           completedRow.SubItems.Add(source);
                                           completedRow.SubItems.Add(GetSizeReadable(new FileInfo(destination).Length));
                                           completedRow.SubItems.Add(new FileInfo(source).LastWriteTime.ToString());
                                           completedRow.SubItems.Add(destination);
                                           this.completedTaskListView.Items.Add(completedRow);
                                       }
                                       catch (Exception ex)
                                       {
                                       }
                                   }));

                                continue;
                            }
                        }
                        else if (operation.Trim().Equals("Copy") && File.Exists(destination))
                        {
                            // A Copy counts as done only when the destination exists, the lengths
                            // match and the collision action is Skip. For example, 1,024 bytes
                            // against 1,024 is skipped, while a 512-byte destination is queued
                            // again.
                            if ((new FileInfo(source)).Length.Equals(new FileInfo(destination).Length) &&
                                collisionAction.Equals("Skip"))
                            {
                                this.completedFilesCnt++;
                                this.totalByteCopied += new FileInfo(destination).Length;
                                this.Invoke(new MethodInvoker(
                                    () =>
                                    {
                                        try
                                        {
                                            ListViewItem completedRow = new ListViewItem(new FileInfo(destination).Name);
                                            completedRow.SubItems.Add(source);
                                            completedRow.SubItems.Add(GetSizeReadable(new FileInfo(destination).Length));
                                            completedRow.SubItems.Add(new FileInfo(source).LastWriteTime.ToString());
                                            completedRow.SubItems.Add(destination);
                                            this.completedTaskListView.Items.Add(completedRow);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }));

                                continue;
                            }
                        }
                        operationFromClipboard = operation.Trim();
                        destinationPathFromClipboard = destination;
                        this.currentSourceGlobal = Path.GetDirectoryName(source);
                        destinationGlobal = Path.GetDirectoryName(destination);
                        Application.DoEvents();
                        // fullpath keeps the source as read from the file, so an error row shows
                        // the saved path even if it is remapped below.
                        string fullpath = source;
                        // Because of the else-if, at most one of the two paths is remapped at this
                        // point.
                        if (!Directory.Exists(Path.GetPathRoot(source)))
                        {
                            source = getNewPath("Source", source, sourceVolumeId);
                        }
                        else if (!Directory.Exists(Path.GetPathRoot(destination)))
                        {
                            destination = getNewPath("Destination", destination, destinationVolumeId);
                        }
                        // The drive-not-found flag ends the resume at once. It records Pending
                        // when add-to-pending was chosen and Cancelled otherwise.
                        if (this.cancelFromDriveNotFound)
                        {
                            if (!isAddToPending)
                            {
                                this.updateMetaDataStatus("Cancelled");
                            }
                            else
                            {
                                this.updateMetaDataStatus("Pending");
                            }
                            return;
                        }
                        try
                        {
                            string filemodified = new FileInfo(source).LastWriteTime
                                .ToString();
                            string fileNameString = Path.GetFileName(source);
                            long itemSize = new FileInfo(source).Length;
                            string sizeString = GetSizeReadable(itemSize);

                            var row = new ListViewItem(fileNameString, 0);
                            // Tags carry the source volume id, operation, size, destination volume id and
                            // collision action that resetPendingListData reads back when writing
                            // the P file.
                            row.Tag = sourceVolumeId;
                            row.SubItems.Add(Path.GetDirectoryName(source)).Tag = operation.Trim();
                            row.SubItems.Add(sizeString).Tag = itemSize;
                            row.SubItems.Add(filemodified).Tag = destinationVolumeId;
                            // A Move onto its own path is dropped after the row is built but
                            // before it is added, so nothing is queued for it.
                            if (source.Equals(destination, StringComparison.OrdinalIgnoreCase) &&
                                operation.Equals("Move", StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            row.SubItems.Add(destination).Tag = collisionAction;
                            listItems.Add(row);
                            currentlyAddingToList = fileNameString;
                        }
                        catch (Exception ex)
                        {
                            // Any failure while reading the source adds an error row with the full
                            // path, the message and the time, and raises the not-copied count
                            // shown in the label.
                            if (InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(
                                    () =>
                                    {
                                        ListViewItem errorRow = new ListViewItem(fullpath);
                                        errorRow.SubItems.Add(ex.Message);
                                        errorRow.SubItems.Add(DateTime.Now.ToString());
                                        listViewErrorLog.Items.Add(errorRow);
                                        notCopiedFilesCount++;
                                        this.lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                    }));
                            }
                            else
                            {
                                ListViewItem errorRow = new ListViewItem(fullpath);
                                errorRow.SubItems.Add(ex.Message);
                                errorRow.SubItems.Add(DateTime.Now.ToString());
                                listViewErrorLog.Items.Add(errorRow);
                                notCopiedFilesCount++;
                                this.lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                            }
                        }
                    }
                    // The list-completion step runs after the status is set, and the title is then
                    // reset to the application name.
                    this.updateMetaDataStatus("Running");
                    this.addItemsToListForClipboardCompleted();
                    this.labelTitle.Text = this.getAppName();
                }
                else
                {
                    MessageBox.Show("Data File is missing",
                        getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    doNotAskForCancel = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, true, 137);
            }
        }
    }
}
