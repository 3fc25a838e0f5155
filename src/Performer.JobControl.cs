/*
 * Handles the control side of one copy or move job in this form: reversing a finished job from its
 * completed-file log, loading and resetting registry settings, and finding drives again by volume
 * serial, with a prompt when a drive is missing. It also covers cancel and pause, switching
 * between the compact and full window, and writing the per-job text records. Per-job files sit in
 * the roaming AppData TotalCopier folder, named by job index plus a letter (C, N, P), and each
 * holds lines of double-quoted fields. The metadata file keeps one such line per job, and
 * updateMetaDataStatus and updateMetaDataFile rewrite it whole. getNewPath sets flags such as
 * cancelFromDriveNotFound and isAddToPending, which undoMove and cancelCurrentOperation then read.
 * Control changes go through Invoke whenever InvokeRequired, because these methods can run off the
 * UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;

namespace TotalCopier
{
    public partial class Performer : Form
    {
        #region Reverse operation of End Task
        /// <summary>
        /// Reverses a finished job by reading its completed-file log, swapping source and
        /// destination on every line, and queuing each file to go back where it came from. The
        /// metadata values passed in restore the totals, the timestamp and the free-space action,
        /// which updateMetaDataStatus writes back into the job's metadata line.
        /// </summary>
        public void undoMove(int jobIndex, string totalFilesFromMetaData, string totalSizeFromMetaData, string timeFromMetaData, string freeSpaceActionFromMetaData, MainWindow mainWindowObj)
        {
            try
            {
                // isListGeneratingWorking stays true for the whole undo unless the drive-not-found
                // dialog ends in cancel-and-add-to-pending, in which case getNewPath clears it.
                isAllItemsAddingFinished = true;
                isListGeneratingWorking = true;
                mainWindowObject = mainWindowObj;
                // Clears the main window's task list and rebuilds it through updateListView, the
                // same pair used after every metadata rewrite.
                mainWindowObject.listViewTask.Items.Clear();
                mainWindowObject.updateListView();
                // isundoMove is handed to the DriveNotFound dialog in getNewPath. It also makes a
                // cancel from that dialog set the job back to Completed rather than Cancelled.
                isundoMove = true;
                isMetaDataInserted = true;
                fromPendingList = true;
                whatTodoIfNotEnoughSpace = freeSpaceActionFromMetaData;
                // Convert throws on non-numeric text, so the outer catch shows message 154 and
                // nothing after this point runs; a null string converts to 0.
                totalFilesSize = Convert.ToInt64(totalSizeFromMetaData);
                totalFileCnt = Convert.ToInt32(totalFilesFromMetaData);
                thisJobIndex = jobIndex;
                dateTimeForThisOperationGlob = timeFromMetaData;
                // For job 7 this is "...\TotalCopier\7C.txt", the file insertToCompletedFiles
                // appends one line to for each finished file.
                string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + jobIndex + "C.txt";
                if (File.Exists(filePath))
                {
                    string[] fileLines = System.IO.File.ReadAllLines(filePath);
                    if (fileLines.Length < 0)
                    {
                        updateMetaDataStatus("Error");
                        doNotAskForCancel = true;
                        this.Close();
                    }

                    else
                    {
                        for (int i = 0; i < fileLines.Length; i++)
                        {
                            // Indexes 0 to 5 follow the field order insertToCompletedFiles writes.
                            // Its seventh field, the original destination, is not read here.
                            string[] dataFromLine = getDataFromCompletedFileLine(fileLines[i]);
                            string sourcePath = dataFromLine[0];
                            string destinationPath = dataFromLine[1];
                            string operation = dataFromLine[2];
                            string collisionAction = dataFromLine[3];
                            string sourceVolumeId = dataFromLine[4];
                            string destinationVolumeId = dataFromLine[5];
                            // The globals take the unswapped values, so the metadata line records
                            // the original job's folders. Each line overwrites them, so the last
                            // line read wins.
                            operationFromClipboard = operation.Trim();
                            destinationPathFromClipboard = destinationPath;
                            currentSourceGlobal = Path.GetDirectoryName(sourcePath);
                            destinationGlobal = Path.GetDirectoryName(destinationPath);

                            // Swapping turns the copy into the source and the old location into
                            // the target. Example: a logged "D:\a.txt" to "E:\b\a.txt" becomes
                            // E:\b\a.txt to D:\a.txt.
                            string temp = destinationPath;
                            destinationPath = sourcePath;
                            sourcePath = temp;

                            // Volume ids are swapped the same way so each one stays paired with
                            // its path for the drive lookup in getNewPath.
                            string tempVolumeId = sourceVolumeId;
                            sourceVolumeId = destinationVolumeId;
                            destinationVolumeId = tempVolumeId;

                            // Lets the form handle pending messages between log lines while this
                            // loop runs.
                            Application.DoEvents();
                            // Keeps the swapped source from before any drive-letter remapping; the
                            // error row uses this path.
                            string fullpath = sourcePath;
                            // A missing source root is resolved first. The destination root is
                            // checked only when the source root exists.
                            if (!Directory.Exists(System.IO.Path.GetPathRoot(sourcePath)))
                            {
                                sourcePath = getNewPath("Source", sourcePath, sourceVolumeId);
                            }
                            else if (!Directory.Exists(System.IO.Path.GetPathRoot(destinationPath)))
                            {
                                destinationPath = getNewPath("Destination", destinationPath, destinationVolumeId);
                            }
                            
                            // getNewPath sets cancelFromDriveNotFound and returns null when the
                            // dialog is cancelled, so this check must run before the path is used.
                            // Because undo is in progress, the job goes back to Completed.
                            if (cancelFromDriveNotFound == true && isundoMove == true)
                            {
                                updateMetaDataStatus("Completed");
                                return;
                            }
                            if (cancelFromDriveNotFound == true && isAddToPending == false && isundoMove == false)
                            {
                                updateMetaDataStatus("Cancelled");
                                return;
                            }
                            // Cancel-and-add-to-pending from the dialog leaves the job marked
                            // Pending.
                            if (cancelFromDriveNotFound == true && isAddToPending == true)
                            {
                                updateMetaDataStatus("Pending");
                                return;
                            }

                            try
                            {
                                // FileInfo.Length throws for a file that no longer exists. A file
                                // missing from its copied location therefore becomes an error-log
                                // row through the catch below instead of a queued row.
                                string lastWriteTime = new FileInfo(sourcePath).LastWriteTime.ToString();
                                string fileName = Path.GetFileName(sourcePath);
                                long filesize = new FileInfo(sourcePath).Length;
                                string size = GetSizeReadable(filesize);
                                // The row carries all per-file job data as text and tags. The item
                                // tag holds the source volume id; the sub-item tags hold the
                                // operation, the size in bytes, the destination volume id and the
                                // collision action.
                                undoRow = new ListViewItem(fileName, 0);
                                undoRow.Tag = sourceVolumeId;
                                undoRow.SubItems.Add(Path.GetDirectoryName(sourcePath)).Tag = operation.Trim();
                                undoRow.SubItems.Add(size).Tag = filesize;
                                undoRow.SubItems.Add(lastWriteTime).Tag = destinationVolumeId;
                                // A move whose swapped source and destination match, ignoring
                                // case, has nothing to move. It is dropped before being added to
                                // listItems.
                                if (sourcePath.Equals(destinationPath, StringComparison.OrdinalIgnoreCase) && operation.Equals("Move", StringComparison.OrdinalIgnoreCase))
                                {
                                    continue;
                                }
                                undoRow.SubItems.Add(destinationPath).Tag = collisionAction;
                                // Rows build up in listItems and are passed on only after the
                                // whole log has been read.
                                listItems.Add(undoRow);
                                currentlyAddingToList = fileName;
                            }
                            catch (Exception ex)
                            {
                                // Adds a row with the path, the exception message and the current
                                // time to the error log, and counts the file as not copied. The
                                // update is marshalled through Invoke when the loop runs off the
                                // UI thread.
                                MethodInvoker myaction = null;
                                if (this.InvokeRequired == true)
                                {
                                    if (myaction == null) myaction = delegate
                                    {
                                        ListViewItem listViewError = new ListViewItem(fullpath);
                                        listViewError.SubItems.Add(ex.Message);
                                        listViewError.SubItems.Add(DateTime.Now.ToString());
                                        listViewErrorLog.Items.Add(listViewError);
                                        notCopiedFilesCount++;
                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                        return;
                                    };
                                    this.Invoke(myaction);
                                }
                                else
                                {
                                    ListViewItem listViewError = new ListViewItem(fullpath);
                                    listViewError.SubItems.Add(ex.Message);
                                    listViewError.SubItems.Add(DateTime.Now.ToString());
                                    listViewErrorLog.Items.Add(listViewError);
                                    notCopiedFilesCount++;
                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                }
                            }
                        }
                    }
                    // Lines are queued only when the file had any. An empty file instead clears
                    // the operation, so the metadata line is written with an empty operation.
                    // The job list shows the job as being undone before the copy starts, so the
                    // worker's final status is not overwritten.
                    if (fileLines.Length > 0)
                    {
                        updateMetaDataStatus("Undoing");
                        addItemsToListForClipboardCompleted();
                    }
                    else
                    {
                        operationFromClipboard = "";
                        updateMetaDataStatus("Undoing");
                    }
                }
                else
                {
                    // When the log is missing only a message box is shown. The metadata status is
                    // left unchanged and the form stays open.
                    MessageBox.Show("File is missing", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            catch (Exception e)
            {
                // Any failure above, such as non-numeric totals or an unreadable log, shows
                // message 154. Flags set earlier in this method remain set.
                exceptionHandling.showMessage(e.Message, true, 154);
            }
        }
        #endregion

        #region Load and Reset Settings
        /// <summary>
        /// Reads six settings from the application's HKEY_CURRENT_USER key into string fields, each
        /// with its own default. The buffer size is then parsed into defaultBuffer. If any registry
        /// read fails, resetSettings writes the defaults back.
        /// </summary>
        private void loadSettings()
        {
            try
            {
                // GetValue gives null, not the default, while the key itself is missing (first run).
                showNanoWindowSetting = (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "SJWNW", 1) ?? 1).ToString();
                minimiseToTraySetting = (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "DNSIST", 1) ?? 1).ToString();
                playSoundSetting = (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "PSAC", 0) ?? 0).ToString();
                // The buffer size is stored as a string and parsed into an int below.
                bufferSizeSetting = (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "BZ", "1048576") ?? "1048576").ToString();
                renameOldSuffix = (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "RNRFO", "_Old") ?? "_Old").ToString();
                renameNewSuffix = (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "RNRFN", "_New") ?? "_New").ToString();
                try
                {
                    // Non-numeric or too-large text, such as "1MB" or "99999999999", makes
                    // Convert.ToInt32 throw. The default is then restored in memory and in the
                    // registry, so the next load parses cleanly.
                    defaultBuffer = Convert.ToInt32(bufferSizeSetting);
                }
                catch (Exception e)
                {
                    defaultBuffer = 1048576; // 1 mb
                    Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "BZ", "1048576");
                }
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, true, 148);
                // resetSettings only writes the registry. Fields assigned before the failure keep
                // their values and are not reloaded here.
                resetSettings();
            }
        }

        /// <summary>
        /// Writes the full set of fifteen defaults, including values loadSettings does not read.
        /// Int arguments are stored as DWORD values and strings as string values.
        /// </summary>
        private void resetSettings()
        {
            try
            {
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "ATC", 0);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "LTCO", 0);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "ARIJ", 0);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "EMC", 0);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "ANJEJ", 1);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "AFC", 1);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "AATLJ", 1);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "LMSWTA", 1);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "SJWNW", 1);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "DNSIST", 1);
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "PSAC", 0);
                // The buffer size is written as a string to match the string default loadSettings
                // reads and parses.
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "BZ", "1048576");//Buffer size;
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "RNRFO", "_Old");
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "RNRFN", "_New");
                Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "speed", 1);
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, false, 149);
            }
        }
        #endregion

        #region Miscellaneous Functions

        /// <summary>
        /// Returns the serial number of the path's volume as an unsigned decimal string. Example:
        /// serial 0x1A2B3C4D becomes "439041101". getNewPath hands this id to the DriveNotFound
        /// dialog.
        /// </summary>
        protected string getVolumeId(string path)
        {
            try
            {
                if (isNetworkPath(path) == true)
                {
                    // Network paths get a fixed marker instead of a serial. getNewPath returns
                    // network paths unchanged, so they never reach the drive dialog.
                    return "0000";
                }
                string root = Path.GetPathRoot(path);
                // The root is rebuilt from the first character, so "d:\folder\x" becomes "d:\". A
                // relative path has an empty root, Substring throws, and the catch returns null.
                root = root.Substring(0, 1)+@":\";
                uint serialNum = 0;
                uint maxCompLen = 0;
                StringBuilder volLabel = new StringBuilder(256);
                UInt32 volFlags = 0;
                StringBuilder fsName = new StringBuilder(256);
                // GetVolumeInformation returns zero on failure. In that case message 152 is shown
                // and null is returned.
                if (GetVolumeInformation(root, volLabel, (uint)volLabel.Capacity, ref serialNum, ref maxCompLen, ref volFlags, fsName, (uint)fsName.Capacity) == 0)
                {
                    exceptionHandling.showMessage("Error getting volume information.", true, 152);
                }
                else
                {
                    return serialNum.ToString();
                }
                return null;
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 144);
                return null;
            }
        }

        /// <summary>
        /// Resolves a path whose drive root may be gone. A drive letter already chosen for this
        /// side is tried first. If the root is still missing, the user is asked through the modal
        /// DriveNotFound dialog. The result is a usable path, or null after a cancel; callers must
        /// then check cancelFromDriveNotFound.
        /// </summary>
        protected string getNewPath(string title, string currentPath, string volumeId)
        {
            string newSourceDrivePath, newDestinationDrivePath;
            if (!InvokeRequired) Application.DoEvents();
            // Network paths come back as given, without any drive check.
            if (isNetworkPath(currentPath) == true)
            {
                return currentPath;
            }
            try
            {
                switch (title)
                {
                    case "Source": 
                        // After the user has picked a new letter once, later paths on the same
                        // side are remapped without asking again, as long as the new root exists.
                        if (isSourceDriveChanged == true)
                        {
                            newSourceDrivePath = currentPath;
                            // Only the first character is replaced: "F:\docs\a.txt" with
                            // newSourceDriveLetter "G" becomes "G:\docs\a.txt".
                            newSourceDrivePath = newSourceDrivePath.Remove(0, 1);
                            newSourceDrivePath = newSourceDrivePath.Insert(0, newSourceDriveLetter);
                            if (Directory.Exists(Path.GetPathRoot(newSourceDrivePath)))
                            {
                                return newSourceDrivePath;
                            }
                        }
                        break;
                    case "Destination":
                        if (isDestinationDriveChanged == true)
                        {
                            newDestinationDrivePath = currentPath;
                            newDestinationDrivePath = newDestinationDrivePath.Remove(0, 1);
                            newDestinationDrivePath = newDestinationDrivePath.Insert(0, newDestinationDriveLetter);
                            if (Directory.Exists(Path.GetPathRoot(newDestinationDrivePath)))
                            {
                                return newDestinationDrivePath;
                            }
                        }
                        break;
                }

                DriveNotFound driveNotFound = new DriveNotFound();
                // The dialog appears only when the root is missing. If the root exists, the path
                // is returned unchanged below.
                if (!Directory.Exists(System.IO.Path.GetPathRoot(currentPath)))
                {
                    driveNotFound.setData(title, System.IO.Path.GetPathRoot(currentPath), currentPath, volumeId, isundoMove);

                    driveNotFound.labelJobNoDriveNotFound.Text = "Job No " +  thisJobIndex;
                    MethodInvoker resumeAction = null;
                    MethodInvoker pauseAction = null;
                    MethodInvoker cancelAction = null;
                    MethodInvoker cancelAndPendingAction = null;
                    // The pause button shows Resume while the dialog is open and goes back to
                    // Pause afterwards, whatever the answer. pauseCurrentOperation decides what to
                    // do from this same button text.
                    if (btnPause.InvokeRequired == true)
                    {
                        if (resumeAction == null) resumeAction = delegate
                        {
                            btnPause.Text = "&Resume";
                            btnPause.Image = TotalCopier.Properties.Resources.resume;
                            buttonNanoPauseResume.Image = TotalCopier.Properties.Resources.resume;
                        };
                        btnPause.Invoke(resumeAction);
                    }
                    else
                    {
                        btnPause.Text = "&Resume";
                        btnPause.Image = TotalCopier.Properties.Resources.resume;
                        buttonNanoPauseResume.Image = TotalCopier.Properties.Resources.resume;
                    }
                    driveNotFound.Focus();
                    // ShowDialog blocks the calling thread until the user answers.
                    driveNotFound.ShowDialog();
                    if (btnPause.InvokeRequired == true)
                    {
                        if (pauseAction == null) pauseAction = delegate
                        {
                            btnPause.Text = "&Pause";
                            btnPause.Image = TotalCopier.Properties.Resources.pause;
                            buttonNanoPauseResume.Image = TotalCopier.Properties.Resources.pause;
                        };
                        btnPause.Invoke(pauseAction);
                    }
                    else
                    {
                        btnPause.Text = "&Pause";
                        btnPause.Image = TotalCopier.Properties.Resources.pause;
                        buttonNanoPauseResume.Image = TotalCopier.Properties.Resources.pause;
                    }
                    // On cancel the form closes with cancelFromDriveNotFound set, and null is
                    // returned. undoMove reads that flag and ends the job instead of using the
                    // path.
                    if (driveNotFound.ResponseResult().Equals("&Cancel"))
                    {
                        doNotAskForCancel = true;
                        if (this.InvokeRequired == true)
                        {
                            if (cancelAction == null) cancelAction = delegate
                            {
                                cancelFromDriveNotFound = true;
                                this.Close();
                                return;
                            };
                            this.Invoke(cancelAction);
                        }
                        else
                        {
                            cancelFromDriveNotFound = true;
                            this.Close();
                        }
                        return null;
                    }

                    // Cancel-and-add-to-pending also sets isAddToPending. undoMove turns that into
                    // status Pending, and cancelCurrentOperation then skips waiting to delete the
                    // partly written file.
                    if (driveNotFound.ResponseResult().Equals("CancelAndAddToPending"))
                    {
                        doNotAskForCancel = true;
                        if (this.InvokeRequired == true)
                        {
                            if (cancelAndPendingAction == null) cancelAndPendingAction = delegate
                            {
                                cancelFromDriveNotFound = true;
                                isAddToPending = true;
                                isListGeneratingWorking = false;
                                this.Close();
                                return;
                            };
                            this.Invoke(cancelAndPendingAction);
                        }
                        else
                        {
                            cancelFromDriveNotFound = true;
                            isAddToPending = true;
                            isListGeneratingWorking = false;
                            this.Close();
                        }

                        return null;
                    }
                    // Any other answer is taken as the replacement full path. Its first character
                    // becomes the remembered drive letter for this side.
                    if (title.Equals("Source"))
                    {
                        isSourceDriveChanged = true;
                        newSourceDriveLetter = driveNotFound.ResponseResult()[0].ToString();
                        return driveNotFound.ResponseResult();
                    }
                    else if (title.Equals("Destination"))
                    {
                        isDestinationDriveChanged = true;
                        newDestinationDriveLetter = driveNotFound.ResponseResult()[0].ToString();
                        return driveNotFound.ResponseResult();
                    }
                    return null;
                }
                // The root exists, so the path is used as given.
                return currentPath;
            }
            catch (Exception e)
            {
                // Shows the stack trace and then message 145. Returning null leaves the caller to
                // handle a missing path.
                MessageBox.Show(e.StackTrace);
                exceptionHandling.showMessage(e, true, 145);
                return null;
            }
        }

        /// <summary>
        /// Puts the form into a cancelling state and then asks the background worker to stop.
        /// During a normal cancel it first removes the destination file of the copy in progress.
        /// When the worker is idle during list building it marks the job Cancelled and deletes the
        /// job's N and P files.
        /// </summary>
        protected void cancelCurrentOperation()
        {
            try
            {
                btnCancel.Text = "Canceling";
                // The check only enables the emergency-close timer if it is not already running.
                if (!timerForEmergancyClose.Enabled)
                {
                    timerForEmergancyClose.Enabled = true;
                }
                btnCancel.Image = null;
                btnPause.Text = "&Resume";
                btnPause.Image = TotalCopier.Properties.Resources.resume;
                btnAdd.Enabled = false;
                btnPause.Enabled = false;
                btnCancel.Enabled = false;

                // Waiting for the in-progress destination file applies only to a user cancel.
                // Cancels coming from the drive-not-found dialog go straight to CancelAsync.
                if (backgroundWorkerForAssignQueue.IsBusy == true)
                {
                    if (isAddToPending == false && cancelFromDriveNotFound == false)
                    {
                        try
                        {
                            // Polls every 100 ms. The loop ends only through the breaks below,
                            // which happen once isFileAccessible can open the file for writing or
                            // the delete throws.
                            while (true)
                            {
                                Application.DoEvents();
                                Thread.Sleep(100);
                                // isFileAccessible creates an empty file when none exists, so the
                                // delete removes either the partial copy or that empty file.
                                if (isFileAccessible(destPathOfCurrentlyCopingFilePath))
                                {
                                    try
                                    {
                                        if (File.Exists(destPathOfCurrentlyCopingFilePath))
                                        {
                                            try
                                            {
                                                // Attributes are reset to Normal because File.Delete
                                                // throws UnauthorizedAccessException on a read-only
                                                // file.
                                                File.SetAttributes(destPathOfCurrentlyCopingFilePath, FileAttributes.Normal);
                                            }
                                            catch (Exception e) { }
                                            File.Delete(destPathOfCurrentlyCopingFilePath);
                                        }
                                        break;
                                    }
                                    catch (Exception e)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // While the file is locked, the copy streams are closed to
                                        // release their handles so a later pass can open it.
                                        // Errors from streams that are already closed or null are
                                        // ignored.
                                        this.binaryReader.Close();
                                        this.binaryWriter.Close();
                                        this.sr.Dispose();
                                        this.sw.Dispose();
                                    }
                                    catch (Exception e) { }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            exceptionHandling.showMessage(e, true, 124);
                        }
                        // CancelAsync only requests a stop. It throws InvalidOperationException if
                        // the worker does not support cancellation, and that exception is caught
                        // below with message 125.
                        backgroundWorkerForAssignQueue.CancelAsync();
                    }
                    else
                    {
                        backgroundWorkerForAssignQueue.CancelAsync();
                    }

                }
                else
                {
                    // With the worker idle, a normal job still building its list is marked
                    // Cancelled and its leftover per-job files are deleted.
                    if (isListGeneratingWorking == true && isAddToPending == false && isundoMove == false)
                    {
                        if (isundoMove == true)
                        {
                            updateMetaDataStatus("Completed");
                        }
                        else
                        {
                            updateMetaDataStatus("Cancelled");
                        }
                        
                        try
                        {
                            // N.txt is the current-file record written by insertToCurrentFiles;
                            // P.txt is the same job's file with the P suffix. Each has read-only
                            // cleared before deletion, and all errors here are ignored.
                            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "P.txt"))
                            {
                                try
                                {
                                    File.SetAttributes(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "P.txt", FileAttributes.Normal);
                                }
                                catch (Exception e) { }
                                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "P.txt");
                            }
                            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "N.txt"))
                            {
                                try
                                {
                                    File.SetAttributes(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "N.txt", FileAttributes.Normal);
                                }
                                catch (Exception e) { }
                                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "N.txt");
                            }
                        }
                        catch (Exception e)
                        {
                        }
                    }
                    backgroundWorkerForAssignQueue.CancelAsync();
                }
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 125);
            }

        }

        /// <summary>
        /// Toggles between paused and running, using the pause button's text as the state. This
        /// method changes only controls and the status timer.
        /// </summary>
        public void pauseCurrentOperation()
        {
            try
            {
                // Text equal to "&Pause", ignoring case, means the job is running, so the button
                // switches to Resume, the status timer stops and the speed labels are cleared. Any
                // other text resumes.
                if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                {
                    btnPause.Text = "&Resume";
                    btnPause.Image = TotalCopier.Properties.Resources.resume;
                    buttonNanoPauseResume.Image = TotalCopier.Properties.Resources.resume;
                    timerForStatusIndicator.Stop();
                    lblSpeedIndicator.Text = "";
                    labelNanoSpeed.Text = "";
                }
                else
                {
                    timerForStatusIndicator.Start();
                    btnPause.Text = "&Pause";
                    btnPause.Image = TotalCopier.Properties.Resources.pause;
                    buttonNanoPauseResume.Image = TotalCopier.Properties.Resources.pause;
                }
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, false, 126);
            }
        }

        #region Show and Hide Nano/MainWindows

        /// <summary>
        /// Switches the form to the compact layout by bringing the nano panel to the front and
        /// shrinking the form. The marshalled branch also copies the progress value and sends the
        /// two free-space panels to the back.
        /// </summary>
        public void showNanoWindows()
        {
            MethodInvoker myaction = null;
            try
            {
                if (this.InvokeRequired == true)
                {
                    if (myaction == null) myaction = delegate
                    {
                        labelNanoJobNo.Text = thisJobIndex.ToString();
                        colorProgressBarNano.Value = totalProgressBar.Value;
                        panelMain.SendToBack();
                        panel2FreeSpaceChaker.SendToBack();
                        panelNoSpaceForCurrentFile.SendToBack();
                        panelNanoWindow.BringToFront();
                        // A 210 by 115 form fits the nano panel alone.
                        this.Width = 210;
                        this.Height = 115;
                        isNanoWindow = true;
                    };
                    this.Invoke(myaction);
                }
                else
                {
                    panelMain.SendToBack();
                    panelNanoWindow.BringToFront();
                    this.Width = 210;
                    this.Height = 115;
                    isNanoWindow = true;
                    labelNanoJobNo.Text = thisJobIndex.ToString();
                }
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 150);
            }
        }

        /// <summary>
        /// Restores the full 420 by 238 layout and the saved window title, from either thread.
        /// </summary>
        public void showNormalWindow()
        {
            MethodInvoker myaction = null;
            try
            {
                if (this.InvokeRequired == true)
                {
                    if (myaction == null) myaction = delegate
                    {
                        panelNanoWindow.SendToBack();
                        panelMain.BringToFront();
                        panelMainWindowShow();
                        this.Width = 420;
                        this.Height = 238;
                        labelTitlePerformer.Text = windowTitle;
                    };
                    this.Invoke(myaction);
                }
                else
                {
                    panelNanoWindow.SendToBack();
                    panelMain.BringToFront();
                    panelMainWindowShow();
                    this.Width = 420;
                    this.Height = 238;
                    labelTitlePerformer.Text = windowTitle;
                }
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 151);
            }
        }
        #endregion

        /// <summary>
        /// Reads the job index from a metadata line by collecting characters until the second
        /// double quote, skipping the quotes. Example: "\"12\" \"C:\src\" ..." gives "12", which
        /// becomes 12.
        /// </summary>
        protected int getJobIndex(string line)
        {
            try
            {
                int doubleQuotCount = 0;
                string jobIndexString = "";
                for (int i = 0; i < line.Length; i++)
                {
                    // Any text before the first quote is collected too, so a line must start with
                    // the quoted index.
                    if (line[i].Equals('"'))
                    {
                        doubleQuotCount++;
                    }
                    else if (doubleQuotCount < 2)
                    {
                        jobIndexString = jobIndexString + line[i];
                    }
                    else if (doubleQuotCount == 2)
                    {
                        break;
                    }
                }
                // An empty line yields "", and Convert.ToInt32 throws FormatException on it. The
                // result is then 0, which matches only job 0.
                return Convert.ToInt32(jobIndexString);
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 135);
                return 0;
            }
        }

        /// <summary>
        /// Adds one line of six quoted fields to the already open sw4Pending writer. Example:
        /// "\"D:\a.txt\" \"E:\a.txt\" \"Copy\" \"Skip\" \"123\" \"456\"".
        /// </summary>
        protected void insertToPendingFiles(string source, string destination, string operation, string collisionAction, string sourceVolumeId, string destinationVolumeId)
        {
            try
            {
                if (collisionAction.Equals(""))
                {
                    collisionAction = "Skip";
                }
                // Fields are not escaped. Windows file names cannot contain double quotes, so
                // splitting on quotes still works for paths.
                string pendingLine = "\"" + source + "\" \"" + destination + "\" \"" + operation + "\" \"" + collisionAction + "\" \"" + sourceVolumeId + "\" \"" + destinationVolumeId + "\"";
                this.sw4Pending.WriteLine(pendingLine);
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 127);
            }
        }

        /// <summary>
        /// Appends one line for a finished file to the job's C.txt, the log undoMove reverses. It
        /// has the same six fields as the pending line plus the original destination.
        /// </summary>
        protected void insertToCompletedFiles(string source, string destination, string operation, string collisionAction, string sourceVolumeId, string destinationVolumeId, string originalDestinationPath)
        {
            try
            {
                // The file is opened in append mode and closed on every call, so each line is
                // written out before the method returns.
                sw4Completed = new StreamWriter(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "C.txt", FileMode.Append, FileAccess.Write));
                if (collisionAction.Equals(""))
                {
                    collisionAction = "Skip";
                }
                // An empty collision action has become "Skip" by this point, so the fourth field
                // is never empty.
                string completedLine = "\"" + source + "\" \"" + destination + "\" \"" + operation + "\" \"" + collisionAction + "\" \"" + sourceVolumeId + "\" \"" + destinationVolumeId + "\" \"" + originalDestinationPath + "\"";
                sw4Completed.WriteLine(completedLine);
                sw4Completed.Close();
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 128);
            }
        }

        /// <summary>
        /// Writes the file now being processed to the job's N.txt.
        /// </summary>
        protected void insertToCurrentFiles(string source, string destination, string operation, string collisionAction, string sourceVolumeId, string destinationVolumeId)
        {
            try
            {
                // FileMode.Create truncates the file, so N.txt holds only the newest line.
                StreamWriter sw = new StreamWriter(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "N.txt", FileMode.Create, FileAccess.Write));
                if (collisionAction.Equals(""))
                {
                    collisionAction = "Skip";
                }
                string currentLine = "\"" + source + "\" \"" + destination + "\" \"" + operation + "\" \"" + collisionAction + "\" \"" + sourceVolumeId + "\" \"" + destinationVolumeId + "\"";
                sw.WriteLine(currentLine);
                sw.Close();
            }
            catch (Exception ex)
            {
                exceptionHandling.showMessage(ex, true, 129);
            }
        }

        /// <summary>
        /// Adds a further line to N.txt without truncating it.
        /// </summary>
        protected void appendToCurrentFiles(string source, string destination, string operation, string collisionAction, string sourceVolumeId, string destinationVolumeId)
        {
            try
            {
                StreamWriter sw = new StreamWriter(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + thisJobIndex + "N.txt", FileMode.Append, FileAccess.Write));
                // The collision field is always "Overwrite" here, unlike the other writers, which
                // take it from the caller.
                string currentLine = "\"" + source + "\" \"" + destination + "\" \"" + operation + "\" \"Overwrite\" \"" + sourceVolumeId + "\" \"" + destinationVolumeId + "\"";
                sw.WriteLine(currentLine);
                sw.Close();
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 130);
            }
        }

        /// <summary>
        /// Rewrites the metadata file, replacing every line with this job's index by nine quoted
        /// fields and copying the other lines unchanged. Example: "\"3\" \"C:\a\" \"D:\b\"
        /// \"Cancelled\" \"Copy\" \"10\" \"2048\" \"&lt;time&gt;\" \"Force Copy\"". Afterwards it
        /// refreshes the main window's list and reports finished statuses.
        /// </summary>
        protected void updateMetaDataStatus(string status)
        {
            try
            {
                string[] lines = System.IO.File.ReadAllLines(metaDataFilePath);
                List<string> output = new List<string>();
                for (int i = 0; i < lines.Length; i++)
                {
                    if (getJobIndex(lines[i]).Equals(thisJobIndex))
                    {
                        string freeSpaceAction = whatTodoIfNotEnoughSpace;
                        // An empty free-space action is recorded as "Force Copy".
                        if (whatTodoIfNotEnoughSpace.Equals(""))
                        {
                            freeSpaceAction = "Force Copy";
                        }
                        string updatedMetaLine = "\"" + thisJobIndex + "\" \"" + currentSourceGlobal + "\" \"" + destinationGlobal + "\" \"" + status + "\" \"" + operationFromClipboard.Trim() + "\" \"" + totalFileCnt + "\" \"" + totalFilesSize + "\" \"" + dateTimeForThisOperationGlob + "\" \"" + freeSpaceAction + "\"";
                        // When both operations were chosen, the operation field is written as
                        // "Copy,Move" instead of the clipboard operation.
                        if (isBothCopyAndMoveSelected == true)
                        {
                            updatedMetaLine = "\"" + thisJobIndex + "\" \"" + currentSourceGlobal + "\" \"" + destinationGlobal + "\" \"" + status + "\" \"Copy,Move\" \"" + totalFileCnt + "\" \"" + totalFilesSize + "\" \"" + dateTimeForThisOperationGlob + "\" \"" + freeSpaceAction + "\"";
                        }
                        output.Add(updatedMetaLine);
                    }
                    else
                    {
                        output.Add(lines[i]);
                    }
                }
                // Sleeps at least once, then waits until the file opens for writing.
                // isFileAccessible creates the file if it is missing.
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                while (!isFileAccessible(metaDataFilePath));
                System.IO.File.WriteAllLines(metaDataFilePath, output.ToArray());
                MethodInvoker myaction = null;
                // Control updates are marshalled to the UI thread when needed.
                if (mainWindowObject.listViewTask.InvokeRequired == true)
                {
                    if (myaction == null) myaction = delegate
                    {
                        mainWindowObject.listViewTask.Items.Clear();
                        mainWindowObject.updateListView();
                        // Only these four statuses call myFinished, with true only for Completed.
                        // "Undoing" and "Running" just refresh the list.
                        switch (status)
                        {
                            case "Cancelled":
                                {
                                    mainWindowObject.myFinished(false, thisJobIndex);
                                    break;
                                }
                            case "Pending":
                                {
                                    mainWindowObject.myFinished(false, thisJobIndex);
                                    break;
                                }
                            case "Error":
                                {
                                    mainWindowObject.myFinished(false, thisJobIndex);
                                    break;
                                }
                            case "Completed":
                                {
                                    mainWindowObject.myFinished(true, thisJobIndex);
                                    break;
                                }
                        }


                    };
                    mainWindowObject.listViewTask.Invoke(myaction);
                }
                else
                {
                    mainWindowObject.listViewTask.Items.Clear();
                    mainWindowObject.updateListView();
                    switch (status)
                    {
                        case "Cancelled":
                            {
                                mainWindowObject.myFinished(false, thisJobIndex);
                                break;
                            }
                        case "Pending":
                            {
                                mainWindowObject.myFinished(false, thisJobIndex);
                                break;
                            }
                        case "Error":
                            {
                                mainWindowObject.myFinished(false, thisJobIndex);
                                break;
                            }
                        case "Completed":
                            {
                                mainWindowObject.myFinished(true, thisJobIndex);
                                break;
                            }
                    }

                }
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 131);
            }
        }

        /// <summary>
        /// Returns true when the file can be opened for writing right now, and false on any
        /// exception, such as a lock, denied access or a bad path.
        /// </summary>
        protected bool isFileAccessible(string path)
        {
            try
            {
                if(File.Exists(path) == false)
                {
                    // A missing file is created empty first, so this check has the side effect of
                    // creating the file.
                    File.Create(path).Dispose();
                }
                // The write handle is released at once; only whether the open succeeded matters.
                File.Open(path, FileMode.Open, FileAccess.Write).Dispose();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Rewrites this job's metadata line with the status fixed to "Running", using the same
        /// field order as updateMetaDataStatus. Unlike updateMetaDataStatus, it has no "Copy,Move"
        /// substitution.
        /// </summary>
        protected void updateMetaDataFile()
        {
            try
            {
                string[] lines = System.IO.File.ReadAllLines(metaDataFilePath);
                List<string> output = new List<string>();
                for (int i = 0; i < lines.Length; i++)
                {
                    if (getJobIndex(lines[i]).Equals(thisJobIndex))
                    {
                        string freeSpaceAction = whatTodoIfNotEnoughSpace;
                        if (whatTodoIfNotEnoughSpace.Equals(""))
                        {
                            freeSpaceAction = "Force Copy";
                        }
                        // Other jobs' lines are kept as read; only lines whose index equals
                        // thisJobIndex are replaced.
                        string updatedMetaLine = "\"" + thisJobIndex + "\" \"" + currentSourceGlobal + "\" \"" + destinationGlobal + "\" \"Running\" \"" + operationFromClipboard.Trim() + "\" \"" + totalFileCnt + "\" \"" + totalFilesSize + "\" \"" + dateTimeForThisOperationGlob + "\" \"" + freeSpaceAction + "\"";
                        output.Add(updatedMetaLine);
                    }
                    else
                    {
                        output.Add(lines[i]);
                    }
                }
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                while (!isFileAccessible(metaDataFilePath));
                System.IO.File.WriteAllLines(metaDataFilePath, output.ToArray());
                // The task list is refreshed directly, without the InvokeRequired check used in
                // updateMetaDataStatus.
                mainWindowObject.listViewTask.Items.Clear();
                mainWindowObject.updateListView();
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 132);
            }
        }
        #endregion
    }
}
