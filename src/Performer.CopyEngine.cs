 /*
  * Drains a queue of file copy and move jobs on a BackgroundWorker thread. Each pass reads the
  * first row of pendingTaskListView on the UI thread for its paths, operation, collision action,
  * size and volume ids, then removes it. The file then goes through the collision rules, the FAT32
  * size test and the free-space test. Files under 13371820 queued bytes are copied in one read and
  * write; larger ones are copied in chunks through the shared fields sr, sw, binaryReader,
  * binaryWriter, buf and maxBuff. Progress and results are kept in shared counters and in
  * insertToCurrentFiles, appendToCurrentFiles and insertToCompletedFiles, while pause, skip and
  * cancel are read between steps from button captions, isSkipPress and CancellationPending. A lost
  * drive root triggers getNewPath and a retry, and other per-file errors go to listViewErrorLog
  * without stopping the queue.
  */
 using System;
 using System.Net.Mail;
 using System.Security.Cryptography;
 using System.Threading;
 using System.ComponentModel;
 using System.Reflection;
 using System.IO;
 using System.Windows.Forms;
 using System.Drawing.Drawing2D;
 using System.Resources;
 using System.Runtime.Serialization.Formatters.Binary;
 using System.Data.OleDb;
 using System.Runtime;
 using System.Data.SqlClient;
 using Microsoft.Win32;
 using System.Collections.Generic;
 using TotalCopier;
 using System.Data.Common;
 using System.Collections.Concurrent;
 using System.Media;
 using System.Drawing.Printing;

 namespace TotalCopier
{

    public partial class Performer : Form
    {











        #region COPY ENGINE


        /// <summary>
        /// DoWork handler, run on the worker thread. Each turn of its outer loop handles one queued
        /// file from start to finish. It ends normally when the pending list is empty. It sets
        /// e.Cancel and breaks or returns when a cancel is seen. It can also return early when the
        /// form is disposed, when a "Canceling" caption appears during a pause, or when getNewPath
        /// yields a null path. Many UI updates go through Invoke or an InvokeRequired check because
        /// the ListViews, labels and progress bar belong to the UI thread.
        /// </summary>
        protected void backgroundWorkerForAssignQueue_DoWork(Object sender, DoWorkEventArgs e)
        {
            // The sender is the BackgroundWorker that runs this handler. Its CancellationPending
            // is polled between steps, and its ReportProgress sends 0 for each chunk of a large
            // file and 1 when a file ends.
            BackgroundWorker worker = (BackgroundWorker)sender;

            // Holds a copy of the row taken in this pass, built before that row is removed. The
            // whole-file path adds it back to pendingTaskListView when it retries after a lost
            // drive.
            ListViewItem currentItem = null;
            // Declared outside the outer try so the outer catch can name a file in its error row.
            // It keeps the source path from the last pass that reached the read of row 0, and
            // stays "" if the first pass fails before that.
            string SourceFileFullPath = "";

            try
            {
                // The queue is drained from the front: each pass removes row 0 inside the Invoke
                // below, and retries add rows back at the end. The loop therefore stops only when
                // no row is left or a break or return runs.
                while (pendingTaskListView.Items.Count > 0)
                {
                    // Reset to true at the start of every pass. Paths that must leave a move's
                    // source in place set it false: already-done skips, collision skips,
                    // not-updated skips, space skips, and a cancel during a pause. The delete
                    // steps after a finished copy require it to still be true.
                    deleteThisFileIfMoveOperation = true;
                    // Checked before any work on the next row, so a cancel between files stops the
                    // loop without taking another row off the queue.
                    if (worker.CancellationPending)
                    {
                        // Setting e.Cancel makes the worker's completion event report the run as
                        // cancelled; the break leaves the queue loop at once.
                        e.Cancel = true;
                        break;
                    }
                    try
                    {
                        // A paused job is marked by the pause button's caption reading "&Resume".
                        // The worker polls the caption until it reads "&Pause" again or a cancel
                        // is requested.
                        if (btnPause.Text.Equals("&Resume", StringComparison.OrdinalIgnoreCase))
                        {
                            bool canGo = true;
                            while (canGo)
                            {
                                // Sleeping 100 ms per poll keeps the wait from spinning the CPU,
                                // and a resume is noticed within about that time.
                                Thread.Sleep(100);
                                if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                                {
                                    canGo = false;
                                }                                
                                else if (worker.CancellationPending)
                                {
                                    // For a move job cancelled while paused, the flag is cleared
                                    // so the delete steps cannot remove a source. The check uses
                                    // the job-wide operationFromClipboard, not the row's own
                                    // operation.
                                    if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                    {
                                        deleteThisFileIfMoveOperation = false;
                                    }
                                    // The break only leaves the pause wait. The
                                    // CancellationPending test right after it then sends the pass
                                    // to the branch that closes streams and ends the queue loop.
                                    e.Cancel = true;
                                    break;//break canGo
                                }
                            }
                        }
                        // If no cancel is pending after the pause, the row is processed. Otherwise
                        // the else branch near the end closes any open streams, sets e.Cancel and
                        // leaves the loop before row 0 is taken, so that row stays queued.
                        if (!worker.CancellationPending)
                        {
                            //assigning the item to global current file
                            string fileName = "";
                            // Filled inside the Invoke below. It can change later in the pass
                            // through getNewPath or a Rename New, and it can become null when
                            // getNewPath returns null.
                            string destinationPath = ""; 
                            // The row's own operation, read from a sub-item Tag. It decides
                            // whether the source is deleted after a successful copy. The job-wide
                            // operationFromClipboard only decides whether a skipped move keeps its
                            // source.
                            string currentFileOperation = "";
                            string currentFileSizeInReadableFormate = "";
                            // The values tested below are "Skip", "Overwrite If Updated", "Rename
                            // Old", "Rename New" and "Overwrite". Any other value reaches the
                            // switch's default, which leaves the name as it is.
                            string collisionActionForThisFile = "";
                            int startFrom = -1;
                            string sourcePathtmp = "";
                            // Stays null until the Invoke builds it. It is the row later added to
                            // completedTaskListView when the file is finished or skipped.
                            ListViewItem completed = null;
                            // The count is checked again just before the UI-thread read. If it is
                            // zero, the locals keep their empty defaults and the checks below run
                            // on those.
                            if (pendingTaskListView.Items.Count > 0)
                            {
                                // The reads of row 0 and its removal happen inside one Invoke.
                                // Invoke waits for the delegate to finish, so the locals it fills
                                // are ready when it returns. A return inside the delegate only
                                // ends the delegate, not DoWork.
                                pendingTaskListView.Invoke((MethodInvoker)delegate
                                {
                                   
                                    // Resets the per-file elapsed time to DateTime's minimum, year
                                    // 1 at midnight, before the file starts. The same reset is
                                    // repeated whenever a file ends or is queued again.
                                    elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                    // The row layout read here: Text is the file name; sub-item 1
                                    // is the source folder, with the operation in its Tag;
                                    // sub-item 2 is the readable size, with the byte count in its
                                    // Tag; sub-item 3's Tag is the destination volume id; sub-item
                                    // 4 is the full destination path, with the per-file collision
                                    // action in its Tag. The row's own Tag is the source volume
                                    // id.
                                    fileName = pendingTaskListView.Items[0].Text;
                                    // The source path joins the folder and the name with one
                                    // backslash. For example, "C:\data" and "a.txt" give
                                    // "C:\data\a.txt".
                                    SourceFileFullPath = pendingTaskListView.Items[0].SubItems[1].Text + "\\" + fileName;
                                    destinationPath = pendingTaskListView.Items[0].SubItems[4].Text;//DestPath
                                    // Keeps the destination as it was queued. destinationPath may
                                    // later change through Rename New or getNewPath, and
                                    // insertToCompletedFiles receives both paths.
                                    originalDestinationPath = destinationPath;
                                    // Tag.ToString throws NullReferenceException when a Tag is
                                    // null. The per-pass catch logs that exception, and the pass
                                    // ends without taking the row off the queue, because the
                                    // removal is the delegate's last step.
                                    currentFileOperation = pendingTaskListView.Items[0].SubItems[1].Tag.ToString().Trim();
                                    currentFileSizeInReadableFormate = pendingTaskListView.Items[0].SubItems[2].Text;
                                    collisionActionForThisFile = pendingTaskListView.Items[0].SubItems[4].Tag.ToString();
                                    // The queued byte size drives the progress accounting, the
                                    // FAT32 test, the free-space test and the choice between the
                                    // whole-file and chunked copy. A non-numeric Tag makes
                                    // Convert.ToInt64 throw, which the per-pass catch logs.
                                    currentFileSizeInByteForProgressBar = Convert.ToInt64(pendingTaskListView.Items[0].SubItems[2].Tag);
                                    // The bare source folder, shown in the not-enough-space panel;
                                    // SourceFileFullPath holds the full path with the name.
                                    sourcePathtmp = pendingTaskListView.Items[0].SubItems[1].Text;
                                    // An empty per-file action falls back to the job-wide
                                    // collisionAction, so a row only needs its own action when it
                                    // differs from the job's.
                                    if (collisionActionForThisFile.Equals(""))
                                    {
                                        collisionActionForThisFile = collisionAction;
                                    }
                                    // currentItem is a new row with image index 0, built from row
                                    // 0's text, Tag and four sub-items, with each sub-item's Tag
                                    // copied. The original row is removed below, so this copy is
                                    // what a retry can re-queue.
                                    currentItem = new ListViewItem(pendingTaskListView.Items[0].Text, 0);
                                    currentItem.Tag = pendingTaskListView.Items[0].Tag;
                                    currentItem.SubItems.Add(pendingTaskListView.Items[0].SubItems[1]).Tag = pendingTaskListView.Items[0].SubItems[1].Tag;
                                    currentItem.SubItems.Add(pendingTaskListView.Items[0].SubItems[2]).Tag = pendingTaskListView.Items[0].SubItems[2].Tag;
                                    currentItem.SubItems.Add(pendingTaskListView.Items[0].SubItems[3]).Tag = pendingTaskListView.Items[0].SubItems[3].Tag;
                                    currentItem.SubItems.Add(pendingTaskListView.Items[0].SubItems[4]).Tag = pendingTaskListView.Items[0].SubItems[4].Tag;
                                    // Both volume ids are stored in fields and passed to
                                    // getNewPath when a drive root is missing. They are also
                                    // passed to the current-file and completed-file records.
                                    currentSourceFileVolumeId = pendingTaskListView.Items[0].Tag.ToString();
                                    currentDestinationFileVolumeId = pendingTaskListView.Items[0].SubItems[3].Tag.ToString();                                    
                                    //INSERT TO CURRENT FILES
                                    if (destinationPath != null)
                                    {
                                        // The file is recorded as current before any check runs.
                                        // appendToCurrentFiles records it again later with the
                                        // final paths, just before the bytes move.
                                        insertToCurrentFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId);
                                    }
                                    else
                                    {
                                        // This return leaves only the delegate. DoWork goes on
                                        // with the locals filled so far, and row 0 is not removed.
                                        return;
                                    }


                                    // A missing source drive root asks getNewPath for a
                                    // replacement source path. The destination root is tested only
                                    // when the source root exists, so at most one of the two paths
                                    // is replaced here.
                                    if (!Directory.Exists(Path.GetPathRoot(SourceFileFullPath)))
                                    {
                                        SourceFileFullPath = getNewPath("Source", SourceFileFullPath, currentSourceFileVolumeId);
                                    }
                                    else if(!Directory.Exists(Path.GetPathRoot(destinationPath)))
                                    {
                                        destinationPath = getNewPath("Destination", destinationPath, currentDestinationFileVolumeId);
                                    }
                                    // Read right after any getNewPath call. When it is set, the
                                    // delegate returns before the completed row is built and
                                    // before row 0 is removed.
                                    if (cancelFromDriveNotFound)
                                    {
                                        return;
                                    }
                                    //Adding it to completed taskitems if found
                                    completed = new ListViewItem(pendingTaskListView.Items[0].Text, 0);
                                    completed.SubItems.Add(pendingTaskListView.Items[0].SubItems[1]);
                                    completed.SubItems.Add(pendingTaskListView.Items[0].SubItems[2]);
                                    completed.SubItems.Add(pendingTaskListView.Items[0].SubItems[3]);
                                    completed.SubItems.Add(pendingTaskListView.Items[0].SubItems[4]);

                                    // Index in destinationPath where the file name starts. For
                                    // example, "D:\a\b.txt" has 10 characters and "b.txt" has 5,
                                    // giving 10 - 5 = 5, the position of the "b".
                                    startFrom = destinationPath.Length - fileName.Length;
                                    // The To, From and Now labels show the paths after any
                                    // replacement by getNewPath, not necessarily the queued ones.
                                    lblToTxt.Text = destinationPath;
                                    lblFromTxt.Text = SourceFileFullPath;
                                    lblNowTxt.Text = fileName;
                                    //Removing from list
                                    pendingTaskListView.Items[0].Remove();
                                });
                            }
                            // Missing destination folders are created before the collision and
                            // space checks; CreateDirectory creates every missing level. A failure
                            // is logged and the pass goes on to the checks below.
                            if (destinationPath != null && !Directory.Exists(Path.GetDirectoryName(destinationPath)))
                            {
                                try
                                {
                                    // Path.GetDirectoryName of "D:\a\b\c.txt" is "D:\a\b", so both
                                    // "a" and "b" are created when neither exists.
                                    Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));

                                }
                                catch (System.Exception exp)
                                {
                                     {
                                        // Error rows have three columns: the source path, the
                                        // message, and the local time as text. The same layout is
                                        // used by every log entry in this method.
                                        ListViewItem error = new ListViewItem(SourceFileFullPath);
                                        error.SubItems.Add(exp.Message);
                                        error.SubItems.Add(DateTime.Now.ToString());
                                        // InvokeRequired is true on the worker thread, so the row
                                        // is added on the UI thread. The else branch covers a call
                                        // already running on that thread.
                                        if (listViewErrorLog.InvokeRequired)
                                        {
                                            listViewErrorLog.Invoke((MethodInvoker)delegate
                                            {
                                                listViewErrorLog.Items.Add(error);
                                            });
                                        }
                                        else
                                        {
                                            listViewErrorLog.Items.Add(error);
                                        }
                                    }
                                }
                            }
                            // A source that no longer exists skips every later check and only logs
                            // "Source file not found". The file is not counted, not recorded as
                            // completed and not added to completedTaskListView.
                            if (new FileInfo(SourceFileFullPath).Exists)
                            {   
                                if (collisionActionForThisFile.Equals(""))
                                {
                                    collisionActionForThisFile = collisionAction;
                                }
                                // The per-file byte counter starts at 0 for every file. The skip,
                                // retry and error paths subtract it from totalByteCopied or
                                // complete it, so it must not carry bytes from the previous file.
                                currentFileCopiedInByteForProgressBar = 0;
                                // Case-insensitive search for the destination in
                                // completedFilesForResumeIntrupptedJob; FindIndex returns -1 when
                                // nothing matches. A match while fromPendingList is set means the
                                // file is skipped without copying.
                                int completedIndex = completedFilesForResumeIntrupptedJob.FindIndex(element => element.Equals(destinationPath, StringComparison.OrdinalIgnoreCase));
                                if (fromPendingList && completedIndex >= 0)//File exists in completed list
                                {
                                    try
                                    {
                                        // The matched entry is removed, so a later row with the
                                        // same destination in this job is copied normally. A
                                        // failure of the removal is ignored.
                                        completedFilesForResumeIntrupptedJob.RemoveAt(completedIndex);
                                    }
                                    catch (Exception exp)
                                    {
                                    }
                                    //skip that as it is already copied earlier
                                    if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                    {
                                        e.Cancel = true;
                                        // Breaking here leaves the queue loop before this file is
                                        // counted; its row has already been taken off the pending
                                        // list.
                                        break;
                                    }
                                    // The skipped file's full queued size is added at once so
                                    // overall progress still reaches the job total. For example, a
                                    // 2,000-byte file moves totalByteCopied by 2,000 and
                                    // completedFilesCnt by 1.
                                    totalByteCopied += currentFileSizeInByteForProgressBar;
                                    completedFilesCnt += 1;
                                    CurrentProgressBar.Value = 0;
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        // The completed row is added through Invoke because the
                                        // ListView belongs to the UI thread.
                                        completedTaskListView.Items.Add(completed);
                                    });
                                    elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                    if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                    {
                                        e.Cancel = true;
                                        break;
                                    }
                                    //already copied earlier, so the source of a move is kept
                                    if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                    {
                                        deleteThisFileIfMoveOperation = false;
                                    }
                                    // continue starts the next pass directly, so the
                                    // ReportProgress(1) at the end of this pass is not sent for
                                    // this file.
                                    continue;
                                }
                                if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                //check collision existance
                                if (File.Exists(destinationPath) && collisionActionForThisFile.Equals("Skip"))
                                {
                                    // Skip action with an existing destination: neither file is
                                    // touched, the file counts as completed, and its full size is
                                    // added. The text comparison with "Skip" is case-sensitive,
                                    // unlike the overwrite tests below, which ignore case.
                                    completedFilesCnt += 1;
                                    totalByteCopied += currentFileSizeInByteForProgressBar;
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        // Added to the completed view, with the progress bar
                                        // reset, in one UI-thread call.
                                        completedTaskListView.Items.Add(completed);
                                        CurrentProgressBar.Value = 0;

                                    });
                                    if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                    {
                                        deleteThisFileIfMoveOperation = false;
                                    }
                                    continue;
                                }
                                //check collision existance
                                if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // Overwrite If Updated skips a file whose existing destination was
                                // last written at or after the source's time. For example, a
                                // destination written at 10:05 and a source at 10:00 is skipped; a
                                // source written at 10:10 is copied over it. A missing destination
                                // always goes on to the copy.
                                if (File.Exists(destinationPath) && collisionActionForThisFile.Equals("Overwrite If Updated") && new FileInfo(destinationPath).LastWriteTime >= new FileInfo(SourceFileFullPath).LastWriteTime)
                                {//!new file is updated
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        ListViewItem error = new ListViewItem(SourceFileFullPath);
                                        // The skip is written to the error log with a fixed text
                                        // rather than an exception message, and its size is added
                                        // to the total.
                                        error.SubItems.Add("New file is not updated");
                                        error.SubItems.Add(DateTime.Now.ToString());
                                        listViewErrorLog.Items.Add(error);
                                        totalByteCopied += currentFileSizeInByteForProgressBar;
                                        CurrentProgressBar.Value = 0;
                                        // panelMainWindowShow runs on the UI thread, after the log
                                        // entry has been added.
                                        panelMainWindowShow();
                                    });
                                    if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                    {
                                        deleteThisFileIfMoveOperation = false;
                                    }
                                    continue;
                                }
                                //check collision existance
                                if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // Only Rename Old and Rename New change a name. Overwrite,
                                // Overwrite If Updated with a newer source, and any unknown action
                                // fall to default; the copy then replaces the existing file,
                                // through File.WriteAllBytes or a stream opened with
                                // FileMode.Create.
                                if (File.Exists(destinationPath))
                                {
                                    switch (collisionActionForThisFile)
                                    {
                                        case "Rename Old":
                                            // Rename Old moves the existing destination aside
                                            // using renameOldSuffix and keeps the target path for
                                            // the new file. When source and destination are the
                                            // same path, the file moved aside is the source
                                            // itself, so the copy reads from the path renameFile
                                            // returns.
                                            if (destinationPath.Equals(SourceFileFullPath, StringComparison.OrdinalIgnoreCase))
                                            {
                                                SourceFileFullPath = renameFile(destinationPath, renameOldSuffix);
                                            }
                                            else
                                            {
                                                // Source and destination differ here, so only the
                                                // old destination is renamed and renameFile's
                                                // returned path is not needed.
                                                renameFile(destinationPath, renameOldSuffix);
                                            }
                                            break;
                                        case "Rename New":
                                            // With "Rename New", renameNewSuffix is appended to the source's
                                            // file name, without its extension, until a free name
                                            // is found. Every try adds one more renameNewSuffix, so the
                                            // names grow by one suffix each time, and the
                                            // extension stays at the end. The new name goes into
                                            // the destination folder.
                                            string destinationPathNameOnly = Path.GetFileNameWithoutExtension(SourceFileFullPath), destinationPathExtensionName = Path.GetExtension(SourceFileFullPath), destinationDirectory = Path.GetDirectoryName(destinationPath), destinationIteratedFileName;
                                            // For example, with a suffix "-n", a source
                                            // "report.pdf" first tries "report-n.pdf" in the
                                            // destination folder, then "report-n-n.pdf", and so
                                            // on. The base name comes from the source, not from
                                            // the queued destination name.
                                            destinationPathNameOnly = destinationPathNameOnly + renameNewSuffix; destinationIteratedFileName = destinationPathNameOnly + destinationPathExtensionName; destinationPath = destinationDirectory + "\\" + destinationIteratedFileName;
                                            // The loop sleeps 100 ms between checks, so it never
                                            // spins the CPU. It stops at the first name that does
                                            // not exist yet.
                                            while (true)
                                            {
                                                Thread.Sleep(100);
                                                // FileInfo.Exists is false for a directory, so a
                                                // folder that has the candidate name does not count
                                                // as taken.
                                                if (!new FileInfo(destinationPath).Exists)
                                                {
                                                    break;
                                                }
                                                destinationPathNameOnly = destinationPathNameOnly + renameNewSuffix; destinationIteratedFileName = destinationPathNameOnly + destinationPathExtensionName; destinationPath = destinationDirectory + "\\" + destinationIteratedFileName;
                                            }
                                            break;
                                        default://default same as overwrite that is nothing to do with the file name
                                            break;
                                    }
                                }
                                //check collision existance
                                if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                //checking 4 gb limit for FAT32 drive only
                                try
                                {
                                    // The FAT32 test runs only for paths isNetworkPath treats as
                                    // local, because DriveInfo needs a drive root to read the file
                                    // system format.
                                    if (!isNetworkPath(destinationPath))
                                    {
                                        string destinationDriveFormat = new DriveInfo(Path.GetPathRoot(destinationPath)).DriveFormat;
                                        // The format comparison ignores case. A file of 4294963001
                                        // bytes or more, by its queued size, is refused on a FAT32
                                        // destination; 4294963000 bytes or less goes on.
                                        if (destinationDriveFormat.Equals("FAT32", StringComparison.OrdinalIgnoreCase) && currentFileSizeInByteForProgressBar > 4294963000)
                                        {
                                            {
                                                ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                error.SubItems.Add("(FAT32 is not support more than 4 GB file please convert your destination drive to NTFS file system ) File could not be copied because file size limitation has been reached");
                                                error.SubItems.Add(DateTime.Now.ToString());
                                                // A refused file counts as not copied, its full size
                                                // is still added to totalByteCopied, and
                                                // insertToCompletedFiles records it as done.
                                                // completedFilesCnt is not changed.
                                                notCopiedFilesCount += 1;
                                                totalByteCopied += currentFileSizeInByteForProgressBar;
                                                if (listViewErrorLog.InvokeRequired)
                                                {
                                                    listViewErrorLog.Invoke((MethodInvoker)delegate
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                        CurrentProgressBar.Value = 0;
                                                    });
                                                }
                                                else
                                                {
                                                    listViewErrorLog.Items.Add(error);
                                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    CurrentProgressBar.Value = 0;
                                                }
                                            }
                                            //insert into Completed
                                            insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                            // The job-wide move flag keeps the source of a refused
                                            // file in place.
                                            if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                            {
                                                deleteThisFileIfMoveOperation = false;
                                            }
                                            continue;
                                        }
                                    }
                                }
                                catch (System.Exception exp)
                                {
                                    {
                                        // Any exception from DriveInfo or its DriveFormat is
                                        // logged with the fixed FAT32 text, not the exception's
                                        // own message. The pass then goes on to the copy without
                                        // counting the file as not copied.
                                        ListViewItem error = new ListViewItem(SourceFileFullPath);
                                        error.SubItems.Add("(FAT32 does not support more than 4GB of single file.) File could not be copied because file size limitation has been reached");
                                        error.SubItems.Add(DateTime.Now.ToString());
                                        if (listViewErrorLog.InvokeRequired)
                                        {
                                            listViewErrorLog.Invoke((MethodInvoker)delegate
                                            {
                                                listViewErrorLog.Items.Add(error);
                                            });
                                        }
                                        else
                                        {
                                            listViewErrorLog.Items.Add(error);
                                        }
                                    }
                                }
                                //check collision existance
                                if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                //got the name now we copy
                                destPathOfCurrentlyCopingFilePath = destinationPath;
                               
                                string driveRootPath = "";
                                // driveInfo is a field and is refreshed only for local
                                // destinations; for a network path it keeps its previous value.
                                if (!isNetworkPath(destinationPath))
                                {
                                    driveRootPath = Path.GetPathRoot(destinationPath);
                                    driveInfo = new DriveInfo(driveRootPath);
                                }
                                
                                
                                //check destination driveinfo
                                long currentFileLengthInByte = new FileInfo(SourceFileFullPath).Length;
                                if (!isNetworkPath(destinationPath))
                                {
                                    // For a network destination the free-space field keeps its
                                    // previous value. The space test below is skipped for network
                                    // paths anyway.
                                    freeSpaceAvailableAtDestination = driveInfo.AvailableFreeSpace;
                                }
                                // For Overwrite and Overwrite If Updated, the existing
                                // destination's size is added to the free space, because the copy
                                // replaces that file. For example, 1 GB free plus a 3 GB file
                                // being replaced counts as 4 GB available.
                                if (collisionActionForThisFile.Equals("Overwrite", StringComparison.OrdinalIgnoreCase)||collisionActionForThisFile.Equals("Overwrite If Updated", StringComparison.OrdinalIgnoreCase))//if collision action is overwrite then consider its size as they would be removed before 
                                {
                                    if (new FileInfo(destinationPath).Exists)
                                    {
                                        freeSpaceAvailableAtDestination = freeSpaceAvailableAtDestination + (new FileInfo(destinationPath).Length);
                                    }
                                }
                                    // The space test compares the free space with the queued size
                                    // and applies only to local destinations. Auto Adjust skips
                                    // the file at once, Force Copy shows a panel and waits, and
                                    // any other value of whatTodoIfNotEnoughSpace goes on to the
                                    // copy.
                                    if (freeSpaceAvailableAtDestination < currentFileSizeInByteForProgressBar&&!isNetworkPath(destinationPath))
                                    {
                                        if (whatTodoIfNotEnoughSpace.Equals("Auto Adjust", StringComparison.OrdinalIgnoreCase))
                                        {
                                            // Auto Adjust: on the UI thread the file is counted as
                                            // not copied, logged, and its size added to the total.
                                            // It is then recorded as completed, and a move keeps
                                            // its source.
                                            this.Invoke((MethodInvoker)delegate
                                            {
                                                notCopiedFilesCount += 1;
                                                lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                error.SubItems.Add("File could not be copied due to insufficient space.");
                                                error.SubItems.Add(DateTime.Now.ToString());
                                                listViewErrorLog.Items.Add(error);
                                                totalByteCopied += currentFileSizeInByteForProgressBar;
                                                CurrentProgressBar.Value = 0;
                                            });
                                            insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                            if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                            {
                                                deleteThisFileIfMoveOperation = false;
                                            }
                                            continue;
                                        }
                                        else if (whatTodoIfNotEnoughSpace.Equals("Force Copy", StringComparison.OrdinalIgnoreCase))
                                        {
                                            // Sizes are formatted before the Invoke. The required
                                            // figure is the live length minus the free space; for
                                            // example, a 5 GB file with 2 GB free shows 3 GB.
                                            string currentFileSizetmp = GetSizeReadable(currentFileLengthInByte);
                                            string freeSpaceAvailableAtDestinationtmp = GetSizeReadable(freeSpaceAvailableAtDestination);
                                            string freeSpaceRequired = GetSizeReadable(currentFileLengthInByte - freeSpaceAvailableAtDestination);
                                            this.Invoke((MethodInvoker)delegate
                                            {
                                                labelNotSpaceFileNameTxt.Text = fileName;
                                                labelNotSpaceSourceTxt.Text = sourcePathtmp;
                                                labelNotSpaceDestinationTxt.Text = destinationGlobal;//assigning destinationGlobal as it will be considered only now for the Root Copied Folder
                                                labelNotSpaceFileSizeTxt.Text = currentFileSizetmp;
                                                labelNotSpaceAvailableTxt.Text = freeSpaceAvailableAtDestinationtmp;
                                                labelNotSpaceRequiredTxt.Text = freeSpaceRequired;
                                                // Shows the free-space panel on the UI thread. The
                                                // user's choice there comes back through
                                                // whatToDoIfNotEnoughSpaceForCurrentFile, which the
                                                // wait below polls.
                                                panelFreeSpaceChackerForCurrentFilesShow();                                                
                                            });
                                            //check form availablity
                                            if (this.IsDisposed)
                                            {
                                                // If the form has been disposed, DoWork returns
                                                // without setting e.Cancel.
                                                return;
                                            }
                                            // Each turn re-reads the free space on the root of
                                            // destinationGlobal when that root exists, refreshes
                                            // the two labels, and sleeps 100 ms. The wait ends
                                            // when enough space appears or the user picks Skip or
                                            // Always Skip.
                                            while (true)
                                            {
                                                if (Directory.Exists(Path.GetPathRoot(destinationGlobal)))
                                                {
                                                    freeSpaceAvailableAtDestination = new DriveInfo(Path.GetPathRoot(destinationGlobal)).AvailableFreeSpace;
                                                }
                                                this.Invoke((MethodInvoker)delegate
                                                {
                                                    // The required label during the wait is job-wide:
                                                    // totalFilesSize minus the free space and
                                                    // doNotConsiderThisFileSize. For example, 10 GB
                                                    // total, 4 GB free and 1 GB to ignore show 5 GB,
                                                    // unlike the per-file figure shown before the wait.
                                                    labelNotSpaceRequiredTxt.Text = GetSizeReadable(totalFilesSize - (freeSpaceAvailableAtDestination + doNotConsiderThisFileSize));
                                                    labelNotSpaceAvailableTxt.Text = GetSizeReadable(freeSpaceAvailableAtDestination);
                                                });
                                                // The 100 ms sleep sets the pace of both the
                                                // free-space polling and the label refresh.
                                                Thread.Sleep(100);
                                                //relaxes cpu
                                                if (freeSpaceAvailableAtDestination > currentFileLengthInByte)
                                                {
                                                    // The wait ends only when the free space is strictly
                                                    // larger than the live length; equal space keeps
                                                    // waiting. The window then returns to the nano or
                                                    // the normal view, as isNanoWindow selects, and the
                                                    // copy goes on.
                                                    if (isNanoWindow)
                                                    {
                                                        this.Invoke((MethodInvoker)delegate
                                                        {
                                                            
                                                            showNanoWindows();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        showNormalWindow();
                                                    }
                                                    break;
                                                }
                                                else if (whatToDoIfNotEnoughSpaceForCurrentFile.Equals("Skip", StringComparison.OrdinalIgnoreCase))
                                                {
                                                    // Skip keeps a move's source. The window is restored
                                                    // and the flag is left as "Skip", so the check after
                                                    // this wait logs and skips the file.
                                                    if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                                    {
                                                        deleteThisFileIfMoveOperation = false;
                                                    }
                                                    if (isNanoWindow)
                                                    {
                                                        this.Invoke((MethodInvoker)delegate
                                                        {
                                                           
                                                            showNanoWindows();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        showNormalWindow();
                                                    }
                                                    break;
                                                }
                                                else if (whatToDoIfNotEnoughSpaceForCurrentFile.Equals("Always Skip", StringComparison.OrdinalIgnoreCase))
                                                {
                                                    // Always Skip also switches whatTodoIfNotEnoughSpace
                                                    // to Auto Adjust, so later files short of space are
                                                    // skipped at once without the panel. This file is
                                                    // skipped by the check after the wait.
                                                    whatTodoIfNotEnoughSpace = "Auto Adjust";
                                                    if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                                    {
                                                        deleteThisFileIfMoveOperation = false;
                                                    }
                                                   

                                                    if (isNanoWindow)
                                                    {
                                                        this.Invoke((MethodInvoker)delegate
                                                        {
                                                            
                                                            showNanoWindows();

                                                        });

                                                    }
                                                    else
                                                    {
                                                        showNormalWindow();
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                // Catches the two skip choices made in the wait. The flag is
                                // cleared first, so the next file short of space waits for a fresh
                                // choice. The file is then logged, counted as not copied, its size
                                // added and recorded as completed, all on the UI thread.
                                if (whatToDoIfNotEnoughSpaceForCurrentFile.Equals("Skip", StringComparison.OrdinalIgnoreCase) || whatToDoIfNotEnoughSpaceForCurrentFile.Equals("Always Skip", StringComparison.OrdinalIgnoreCase))
                                {
                                    whatToDoIfNotEnoughSpaceForCurrentFile = "";//resetting the flag
                                    //do skip
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        // panelMainWindowShow runs twice on the UI thread, before
                                        // and after the error entry is added.
                                        panelMainWindowShow();
                                        notCopiedFilesCount += 1;
                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                        ListViewItem error = new ListViewItem(SourceFileFullPath);
                                        error.SubItems.Add("File could not be copied due to insufficient space.");
                                        error.SubItems.Add(DateTime.Now.ToString());
                                        listViewErrorLog.Items.Add(error);
                                        totalByteCopied += currentFileSizeInByteForProgressBar;
                                        CurrentProgressBar.Value = 0;
                                        panelMainWindowShow();
                                        // Unlike the other skip paths, this record is written from
                                        // inside the UI-thread Invoke.
                                        insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                    });
                                    if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                                    {
                                        deleteThisFileIfMoveOperation = false;
                                    }
                                    continue;
                                }
                                if (worker.CancellationPending||btnCancel.Text.Equals("Canceling"))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // A form closed while the checks ran ends DoWork here, before the
                                // file is recorded as being written.
                                if (this.IsDisposed)
                                {
                                    return;
                                }
                                // Holds the destination being written from here on.
                                // appendToCurrentFiles then records this pass's final paths, which
                                // may differ from those given to insertToCurrentFiles.
                                currentlyCopyingFileForRunTimeAddCheck = destinationPath;
                                appendToCurrentFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId);
                                // Files under 13371820 queued bytes are read and written whole.
                                // The rest go through the chunk loop in the else branch, which
                                // reports progress for each chunk and allows pause, skip and
                                // cancel in the middle of a file. For example, 10,000,000 bytes
                                // takes the whole-file path and 20,000,000 the chunked one.
                                if (currentFileSizeInByteForProgressBar < 13371820)
                                {
                                    //pause
                                    if (this.IsDisposed)
                                    {
                                        return;
                                    }
                                    // The same pause wait as at the top of the pass, except that a
                                    // "Canceling" caption or a pending cancel returns from DoWork
                                    // here instead of breaking.
                                    if (btnPause.Text.Equals("&Resume", StringComparison.OrdinalIgnoreCase))
                                    {
                                        bool canGo = true;
                                        while (canGo)
                                        {
                                            Thread.Sleep(100);
                                            // A "Canceling" caption ends DoWork without setting
                                            // e.Cancel; a pending cancel below sets it.
                                            if (btnCancel.Text.Equals("Canceling"))
                                            {
                                                return;
                                            }
                                            //..check the user pressed pause or not
                                            if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                                            {
                                                canGo = false;
                                            }
                                            else if (worker.CancellationPending)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }
                                        }
                                    }
                                    //pause ends
                                    if (isSkipPress)
                                    {
                                        //do skip
                                        isSkipPress = false;
                                        // For a small file nothing has been written yet, so the
                                        // whole size is added and the destination, which may be
                                        // the user's own file, is left alone. The stream closes
                                        // only tidy up after an earlier large file, and their
                                        // errors are ignored.
                                        totalByteCopied += (currentFileSizeInByteForProgressBar - currentFileCopiedInByteForProgressBar);
                                        completedFilesCnt += 1;
                                        // The skipped small file counts as completed and is
                                        // recorded, but it is not added to completedTaskListView,
                                        // and a move's source stays because no delete step runs.
                                        insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                        CurrentProgressBar.Value = 0;
                                        try
                                        {
                                            binaryReader.Close();

                                        }
                                        catch (Exception exp)
                                        {
                                        }
                                        try
                                        {
                                            binaryWriter.Close();
                                        }
                                        catch (Exception exp)
                                        {
                                        }
                                        try
                                        {
                                            sw.Close();
                                        }
                                        catch (Exception exp)
                                        {
                                        }
                                        try
                                        {
                                            sr.Close();
                                        }
                                        catch (Exception exp)
                                        {
                                        }
                                        try
                                        {
                                            if (currentFileCopiedInByteForProgressBar > 0)
                                                File.SetAttributes(destinationPath, FileAttributes.Normal);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            if (currentFileCopiedInByteForProgressBar > 0)
                                                new FileInfo(destinationPath).Delete();
                                        }
                                        catch (Exception exp)
                                        {
                                        }

                                        // Goes to the next row; nothing else for this file runs on
                                        // the skip path.
                                        continue;
                                    }
                                    if (this.IsDisposed)
                                    {
                                        return;
                                    }
                                    try
                                    {
                                        // The bar shows 100 before and after the write, because a
                                        // whole-file copy gives no partial progress.
                                        this.Invoke((MethodInvoker)delegate
                                        {
                                            CurrentProgressBar.Value = 100;
                                        });
                                        // ReadAllBytes loads the whole source into memory, and
                                        // WriteAllBytes creates or replaces the destination. The
                                        // counters are advanced only after the write succeeds, so
                                        // a failure leaves them unchanged for this file.
                                        File.WriteAllBytes(destinationPath, File.ReadAllBytes(SourceFileFullPath));
                                        // The length is read again from the source after the
                                        // write. For example, a 4,096-byte file adds 4,096 to both
                                        // counters.
                                        currentFileCopiedInByteForProgressBar += (new FileInfo(SourceFileFullPath).Length);
                                        totalByteCopied += (new FileInfo(SourceFileFullPath).Length);
                                        //check form availablity
                                        if (this.IsDisposed)
                                        {
                                            return;
                                        }
                                        this.Invoke((MethodInvoker)delegate
                                        {
                                            CurrentProgressBar.Value = 100;
                                        });
                                    }
                                    catch(DirectoryNotFoundException exp)
                                    {
                                        // DirectoryNotFound and FileNotFound are handled alike. A
                                        // missing source or destination root is treated as a lost
                                        // drive: getNewPath supplies a new path and the file is
                                        // queued again. With both roots present, the error is
                                        // logged, the file counted as not copied with its full
                                        // size added, and recorded as completed.
                                        if (!Directory.Exists(Path.GetPathRoot(SourceFileFullPath)))
                                        {
                                            SourceFileFullPath = getNewPath("Source", SourceFileFullPath, currentSourceFileVolumeId);
                                            
                                        }else if (!Directory.Exists(Path.GetPathRoot(destinationPath)))
                                        {
                                            destinationPath = getNewPath("Destination", destinationPath, currentDestinationFileVolumeId);
                                        }
                                        else
                                        {
                                            {
                                                ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                error.SubItems.Add(exp.Message);
                                                error.SubItems.Add(DateTime.Now.ToString());
                                                notCopiedFilesCount += 1;
                                                totalByteCopied += currentFileSizeInByteForProgressBar;
                                                if (listViewErrorLog.InvokeRequired)
                                                {
                                                    listViewErrorLog.Invoke((MethodInvoker)delegate
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    });
                                                }
                                                else
                                                {
                                                    listViewErrorLog.Items.Add(error);
                                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                }
                                            }
                                            // This error is final for the file: it is recorded as
                                            // completed and the pass moves to the next row without
                                            // a retry.
                                            insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                            continue;
                                        }
                                        if (SourceFileFullPath == null || destinationPath == null)
                                        {
                                            // A null from getNewPath ends DoWork without setting
                                            // e.Cancel.
                                            return;
                                        }
                                        //clearing
                                        totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                        currentFileCopiedInByteForProgressBar = 0;
                                        //put the file back in the queue to retry
                                        if (pendingTaskListView.InvokeRequired)
                                        {
                                            pendingTaskListView.Invoke((MethodInvoker)delegate
                                            {
                                                // currentItem is added at the end of
                                                // pendingTaskListView, so the retry runs after the
                                                // rows already waiting. It carries the row's paths
                                                // as queued, not the path returned by getNewPath.
                                                pendingTaskListView.Items.Add(currentItem);
                                            });
                                        }
                                        else
                                        {
                                            pendingTaskListView.Items.Add(currentItem);
                                        }
                                        if (CurrentProgressBar.InvokeRequired)
                                        {
                                            CurrentProgressBar.Invoke((MethodInvoker)delegate
                                            {
                                                CurrentProgressBar.Value = 0;
                                            });
                                        }
                                        else
                                        {
                                            CurrentProgressBar.Value = 0;
                                        }
                                        // The elapsed time is reset so the retried file's timing
                                        // starts fresh when it comes up again.
                                        elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                        continue;
                                    }
                                    catch (FileNotFoundException exp)
                                    {
                                        // Same lost-drive handling as the DirectoryNotFound catch
                                        // above: getNewPath for the missing root, then a re-queue
                                        // or a final logged error.
                                        if (!Directory.Exists(Path.GetPathRoot(SourceFileFullPath)))
                                        {
                                            SourceFileFullPath = getNewPath("Source", SourceFileFullPath, currentSourceFileVolumeId);
                                            
                                        }else if (!Directory.Exists(Path.GetPathRoot(destinationPath)))
                                        {
                                            destinationPath = getNewPath("Destination", destinationPath, currentDestinationFileVolumeId);
                                        }
                                        else
                                        {
                                            {
                                                ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                error.SubItems.Add(exp.Message);
                                                error.SubItems.Add(DateTime.Now.ToString());
                                                notCopiedFilesCount += 1;
                                                totalByteCopied += currentFileSizeInByteForProgressBar;
                                                if (listViewErrorLog.InvokeRequired)
                                                {
                                                    listViewErrorLog.Invoke((MethodInvoker)delegate
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    });
                                                }
                                                else
                                                {
                                                    listViewErrorLog.Items.Add(error);
                                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                }
                                            }
                                            // With both roots present, a missing file is final:
                                            // logged, counted, recorded as completed, with no
                                            // retry.
                                            insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                            continue;
                                        }
                                        if (SourceFileFullPath == null || destinationPath == null)
                                        {
                                            return;
                                        }
                                        //clearing
                                        totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                        currentFileCopiedInByteForProgressBar = 0;
                                        //put the file back in the queue to retry
                                        if (pendingTaskListView.InvokeRequired)
                                        {
                                            // Re-queued at the end of the pending list, the same
                                            // as in the DirectoryNotFound catch.
                                            pendingTaskListView.Invoke((MethodInvoker)delegate
                                            {
                                                pendingTaskListView.Items.Add(currentItem);
                                            });
                                        }
                                        else
                                        {
                                            pendingTaskListView.Items.Add(currentItem);
                                        }
                                        if (CurrentProgressBar.InvokeRequired)
                                        {
                                            CurrentProgressBar.Invoke((MethodInvoker)delegate
                                            {
                                                CurrentProgressBar.Value = 0;
                                            });
                                        }
                                        else
                                        {
                                            CurrentProgressBar.Value = 0;
                                        }
                                        elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                        continue;
                                    }
                                    catch (System.Exception exp)
                                    {
                                        {
                                            // Any other failure of the whole-file copy, such as
                                            // denied access, is logged with the exception's
                                            // message and counted as not copied with its full size
                                            // added. The file is then recorded as completed; there
                                            // is no retry.
                                            ListViewItem error = new ListViewItem(SourceFileFullPath);
                                            error.SubItems.Add(exp.Message);
                                            error.SubItems.Add(DateTime.Now.ToString());
                                            notCopiedFilesCount += 1;
                                            totalByteCopied += currentFileSizeInByteForProgressBar;
                                            if (listViewErrorLog.InvokeRequired)
                                            {
                                                listViewErrorLog.Invoke((MethodInvoker)delegate
                                                {
                                                    listViewErrorLog.Items.Add(error);
                                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                });
                                            }
                                            else
                                            {
                                                listViewErrorLog.Items.Add(error);
                                                lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                            }
                                        }
                                        insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                        continue;
                                    }
                                    //Delete whole file if ordered;
                                    if (currentFileOperation.Equals("Move", StringComparison.OrdinalIgnoreCase) && !btnCancel.Text.Equals("Canceling") && deleteThisFileIfMoveOperation && File.Exists(destinationPath))
                                    {
                                        deleteThisFileIfMoveOperation = true;
                                        try
                                        {
                                            // Clearing the attributes first lets a read-only
                                            // source be deleted; a failure there is ignored and
                                            // the delete is still tried.
                                            if (File.Exists(SourceFileFullPath))
                                            {
                                                try
                                                {
                                                    //also removes read only attribute
                                                    File.SetAttributes(SourceFileFullPath, FileAttributes.Normal);
                                                }
                                                catch (System.Exception exp)
                                                {
                                                }
                                                try
                                                {
                                                    // The source is deleted only when its length equals
                                                    // the destination's. For example, 4,096 against
                                                    // 4,096 deletes it, while 4,096 against 0 keeps it.
                                                    // Errors in this step are ignored.
                                                    if (new FileInfo(SourceFileFullPath).Length == new FileInfo(destinationPath).Length)
                                                    {
                                                        File.Delete(SourceFileFullPath);
                                                    }

                                                }
                                                catch (System.Exception exp)
                                                {
                                                }
                                            }
                                            //deleting PARENT directory
                                            if (Directory.GetDirectories(Path.GetDirectoryName(SourceFileFullPath)).Length < 1 && Directory.GetFiles(Path.GetDirectoryName(SourceFileFullPath)).Length < 1)
                                            {
                                                try
                                                {
                                                    Directory.Delete(Path.GetDirectoryName(SourceFileFullPath));
                                                }
                                                catch (System.Exception exp)
                                                {
                                                }
                                            }
                                        }
                                        catch (System.Exception exp)
                                        {
                                            {
                                                // Reached when listing or deleting the source folder
                                                // throws, for example when that folder no longer
                                                // exists. The file is logged, counted as not copied,
                                                // has its full size added to totalByteCopied, and is
                                                // recorded as completed.
                                                ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                error.SubItems.Add(exp.Message);
                                                error.SubItems.Add(DateTime.Now.ToString());
                                                notCopiedFilesCount += 1;
                                                totalByteCopied += currentFileSizeInByteForProgressBar;
                                                if (listViewErrorLog.InvokeRequired)
                                                {
                                                    listViewErrorLog.Invoke((MethodInvoker)delegate
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    });
                                                }
                                                else
                                                {
                                                    listViewErrorLog.Items.Add(error);
                                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                }
                                            }
                                            insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                        }
                                    }
                                    // Success bookkeeping runs on the UI thread. Remaining is
                                    // totalFileCnt minus completedFilesCnt; for example, 50 files
                                    // with 12 done shows 38. The bar is set to 1, and the Now and
                                    // status labels are cleared.
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        completedFilesCnt += 1;
                                        elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                        CurrentProgressBar.Value = 1;
                                        lblCompletedFilesTxt.Text = completedFilesCnt.ToString();
                                        labelRemainingFilesTxt.Text = (totalFileCnt - completedFilesCnt).ToString();
                                        // The completed row is added only here on the whole-file
                                        // path, after the copy and any move delete have finished.
                                        completedTaskListView.Items.Add(completed);
                                        elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                        lblNowTxt.Text = "";
                                        lblCurrentFileStatus.Text = "";
                                    });
                                    //cannot update before because completed count will not increase before copy is complete
                                    insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                }
                                else//large size
                                {
                                    try
                                    {
                                        // Large files: the source is opened read-only, and the
                                        // destination is created or truncated with
                                        // FileMode.Create. All four objects are fields, so every
                                        // skip, cancel and drive-loss path in this method closes
                                        // the same instances.
                                        sr = new FileStream(SourceFileFullPath, FileMode.Open, FileAccess.Read);
                                        sw = new FileStream(destinationPath, FileMode.Create, FileAccess.Write);
                                        binaryReader = new BinaryReader(sr);
                                        binaryWriter = new BinaryWriter(sw);
                                        // maxBuff starts at defaultBuffer for each file. The chunk
                                        // loop lowers it on a short read, so it must be reset
                                        // before every large file.
                                        maxBuff = defaultBuffer;
                                        buf = new byte[maxBuff];

                                    }
                                    catch (System.Exception exp)
                                    {
                                        // A source opened before the destination failed is
                                        // closed, so the file is not left locked.
                                        try
                                        {
                                            // sr can still hold a stream closed by an earlier
                                            // large file; closing it again does nothing, and any
                                            // exception is ignored.
                                            sr.Close();
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        {
                                            ListViewItem error = new ListViewItem(SourceFileFullPath);
                                            error.SubItems.Add(exp.Message);
                                            error.SubItems.Add(DateTime.Now.ToString());
                                            // A file that cannot be opened counts as not copied,
                                            // with its full queued size added, and is recorded as
                                            // completed before moving to the next row.
                                            notCopiedFilesCount += 1;
                                            totalByteCopied += currentFileSizeInByteForProgressBar;
                                            if (listViewErrorLog.InvokeRequired)
                                            {
                                                listViewErrorLog.Invoke((MethodInvoker)delegate
                                                {
                                                    listViewErrorLog.Items.Add(error);
                                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                });
                                            }
                                            else
                                            {
                                                listViewErrorLog.Items.Add(error);
                                                lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                            }
                                        }
                                        insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                        continue;
                                    }
                                    // Set only when the whole file has been read and written.
                                    bool isCopiedToEnd = false;
                                    // Each turn reads one chunk and writes it. The loop ends at
                                    // end of file (setting isCopiedToEnd), on a skip, on a
                                    // "Canceling" caption, or on a logged error. A lost drive
                                    // reopens both streams from the start and keeps looping.
                                    while (true)
                                    {
                                        try
                                        {
                                            if (!worker.CancellationPending)
                                            {
                                                // Raises ProgressChanged with 0 once per chunk; 1 is
                                                // reported when a file ends.
                                                worker.ReportProgress(0);
                                                //pause
                                                if (btnPause.Text.Equals("&Resume", StringComparison.OrdinalIgnoreCase))
                                                {
                                                    bool canGo = true;
                                                    while (canGo)
                                                    {
                                                        Thread.Sleep(100);
                                                        //..check the user pressed pause or not
                                                        if (btnPause.Text.Equals("&Pause", StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            canGo = false;
                                                        }
                                                        else if (worker.CancellationPending)
                                                        {
                                                            e.Cancel = true;
                                                            try
                                                            {
                                                                binaryReader.Close();
                                                                binaryWriter.Close();
                                                                sw.Close();
                                                                sr.Close();
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                            // Returns from DoWork with the partial destination
                                                            // left in place, since no delete runs on this path.
                                                            return;
                                                        }
                                                    }
                                                }
                                                if (isSkipPress)
                                                {
                                                    //do skip
                                                    isSkipPress = false;
                                                    // The bytes not yet written are added so overall
                                                    // progress still reaches the job total. For example,
                                                    // a 30 MB file skipped after 12 MB adds 18 MB. The
                                                    // file counts as completed and is recorded; then the
                                                    // streams are closed, and the partial destination is
                                                    // made normal and deleted.
                                                    totalByteCopied += (currentFileSizeInByteForProgressBar - currentFileCopiedInByteForProgressBar);
                                                    completedFilesCnt += 1;
                                                    insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                                    CurrentProgressBar.Value = 0;
                                                    currentFileCopiedInByteForProgressBar = 0;
                                                    try
                                                    {
                                                        binaryReader.Close();
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                    }
                                                    try
                                                    {
                                                        binaryWriter.Close();
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                    }
                                                    try
                                                    {
                                                        sw.Close(); 
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                    }
                                                    try
                                                    {
                                                        sr.Close();
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                    }
                                                    try
                                                    {
                                                        // Attributes are cleared so a read-only destination
                                                        // can still be deleted; each cleanup step ignores
                                                        // its own failure.
                                                        File.SetAttributes(destinationPath, FileAttributes.Normal);
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                    try
                                                    {
                                                        new FileInfo(destinationPath).Delete();
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                    }

                                                    // Leaves the chunk loop with isCopiedToEnd false, so
                                                    // the code after the loop neither counts the file
                                                    // again nor deletes a move's source.
                                                    break;
                                                }
                                                //check if user pressed cancel
                                                if (btnCancel.Text.Equals("Canceling"))
                                                {
                                                    // A "Canceling" caption leaves the loop with
                                                    // isCopiedToEnd false. The streams are closed after
                                                    // the loop and the file is not counted, though its
                                                    // row is still added to the completed view.
                                                    break;//out of the loop
                                                }
                                                // BinaryReader.Read returns how many bytes it read,
                                                // at most maxBuff, and 0 at the end of the file.
                                                int returnBytes = binaryReader.Read(buf, 0, maxBuff);//read return the number of byte to write =>for source content
                                                if (returnBytes <= 0)
                                                {
                                                    // A zero-byte read is the only exit that marks the
                                                    // copy complete, which enables the count, the
                                                    // completed record and the move delete after the
                                                    // loop.
                                                    isCopiedToEnd = true;
                                                    break;
                                                }
                                                if (returnBytes < maxBuff)//last block is smaller than the buffer
                                                {
                                                    // A read that returns fewer bytes than the buffer
                                                    // holds, such as the last one, cuts the write length
                                                    // to the bytes actually read, even when the file is
                                                    // no longer the size it was listed with. For example,
                                                    // with 500,000 bytes left maxBuff becomes 500,000
                                                    // and only the tail is written. maxBuff stays at that
                                                    // value for any later turn of the loop; the next read
                                                    // returning 0 ends the loop at the returnBytes check.
                                                    maxBuff = returnBytes;
                                                }
                                                //check if user pressed cancel
                                                if (btnCancel.Text.Equals("Canceling"))
                                                {
                                                    // Checked again between reading and writing, so a
                                                    // cancel seen here leaves the chunk that was just
                                                    // read unwritten.
                                                    break;//out of the loop
                                                }
                                                // Writes exactly maxBuff bytes, which after a short
                                                // read equals the bytes read. Flush after each chunk
                                                // pushes the data through to the destination stream,
                                                // so a partial file holds every chunk counted so
                                                // far.
                                                binaryWriter.Write(buf, 0, maxBuff);
                                                binaryWriter.Flush();
                                                // Both counters grow by the bytes actually read. For
                                                // example, a 65,536-byte chunk adds 65,536 to each.
                                                currentFileCopiedInByteForProgressBar += returnBytes;
                                                totalByteCopied += returnBytes;
                                                
                                               
                                                // The status text is the copied size as formatted by
                                                // GetSizeReadable, then " of ", then the queued
                                                // readable size. It is updated only when not
                                                // re-queuing and only when the call comes from
                                                // another thread than the label's.
                                                if (!isAddToPending)
                                                {
                                                    if (lblCurrentFileStatus.InvokeRequired)
                                                    {
                                                        lblCurrentFileStatus.Invoke((MethodInvoker)delegate
                                                        {
                                                            lblCurrentFileStatus.Text = GetSizeReadable(currentFileCopiedInByteForProgressBar) + " of " + currentFileSizeInReadableFormate;
                                                        });
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A cancel seen at the top of a chunk closes every
                                                // stream and drops the buffer, then returns from
                                                // DoWork. e.Cancel is set unless isAddToPending is
                                                // true.
                                                try
                                                {
                                                    binaryReader.Close();
                                                }
                                                catch (Exception exp)
                                                {
                                                }
                                                try
                                                {
                                                    binaryWriter.Close();
                                                }
                                                catch (Exception exp)
                                                {
                                                }
                                                try
                                                {
                                                    sw.Close();
                                                }
                                                catch (Exception exp)
                                                {
                                                }
                                                try
                                                {
                                                    sr.Close();
                                                }
                                                catch (Exception exp)
                                                {
                                                }
                                                buf = null;
                                                if (!isAddToPending)
                                                {
                                                    e.Cancel = true;
                                                }
                                                // Returning leaves the partial destination on disk
                                                // and skips the completed bookkeeping for this file.
                                                return;
                                            }
                                        }
                                        catch(DirectoryNotFoundException exp)
                                        {
                                            // If the source root is gone, the streams are closed
                                            // and getNewPath gives a new source. Both streams are
                                            // reopened, and the counters are rolled back, so the
                                            // copy restarts from byte 0 on the next turn. For
                                            // example, with 12 MB already copied, totalByteCopied
                                            // drops by 12 MB.
                                            if (!Directory.Exists(Path.GetPathRoot(SourceFileFullPath)))
                                            {
                                                try
                                                {
                                                    binaryReader.Close();

                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    binaryWriter.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sw.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sr.Close();
                                                }
                                                catch (Exception exp1)
                                                { 

                                                }
                                                SourceFileFullPath = getNewPath("Source", SourceFileFullPath, currentSourceFileVolumeId);
                                                // A null from getNewPath ends DoWork without setting
                                                // e.Cancel.
                                                if (SourceFileFullPath == null || destinationPath == null)
                                                {
                                                    return;
                                                }
                                                // Reopening the destination with FileMode.Create
                                                // throws away the bytes written before the drive was
                                                // lost.
                                                sw = new FileStream(destinationPath, FileMode.Create, FileAccess.Write);
                                                sr = new FileStream(SourceFileFullPath, FileMode.Open, FileAccess.Read);
                                                binaryReader = new BinaryReader(sr);
                                                binaryWriter = new BinaryWriter(sw);
                                                // The rollback matches the additions made chunk by
                                                // chunk, so the restarted copy counts each byte only
                                                // once.
                                                totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                                currentFileCopiedInByteForProgressBar = 0;

                                                if (CurrentProgressBar.InvokeRequired)
                                                {
                                                    CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                    {
                                                        CurrentProgressBar.Value = 0;
                                                    });
                                                }
                                                else
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                }
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                            }
                                            else if (!Directory.Exists(Path.GetPathRoot(destinationPath)))
                                            {
                                                // If the destination root is gone instead, the same
                                                // restart happens, with getNewPath giving a new
                                                // destination and the source reopened from its
                                                // start.
                                                try
                                                {
                                                    binaryReader.Close();

                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    binaryWriter.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sw.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sr.Close();
                                                }
                                                catch (Exception exp1)
                                                { 

                                                }
                                                // The new destination replaces destinationPath for
                                                // the rest of the pass, including the completed
                                                // record and any move delete.
                                                destinationPath = getNewPath("Destination", destinationPath, currentDestinationFileVolumeId);
                                                if (SourceFileFullPath == null || destinationPath == null)
                                                {
                                                    return;
                                                }
                                                sw = new FileStream(destinationPath, FileMode.Create, FileAccess.Write);
                                                sr = new FileStream(SourceFileFullPath, FileMode.Open, FileAccess.Read);
                                                binaryReader = new BinaryReader(sr);
                                                binaryWriter = new BinaryWriter(sw);
                                                totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                                currentFileCopiedInByteForProgressBar = 0;

                                                if (CurrentProgressBar.InvokeRequired)
                                                {
                                                    CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                    {
                                                        CurrentProgressBar.Value = 0;
                                                    });
                                                }
                                                else
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                }
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                            }
                                            else
                                            {
                                                {
                                                    ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                    error.SubItems.Add(exp.Message);
                                                    error.SubItems.Add(DateTime.Now.ToString());
                                                    notCopiedFilesCount += 1;
                                                    // Only the bytes not yet counted are added, so the
                                                    // total still moves by the file's full size. For
                                                    // example, a 30 MB file failing after 12 MB adds 18
                                                    // MB.
                                                    totalByteCopied += currentFileSizeInByteForProgressBar - currentFileCopiedInByteForProgressBar;
                                                    if (listViewErrorLog.InvokeRequired)
                                                    {
                                                        listViewErrorLog.Invoke((MethodInvoker)delegate
                                                        {
                                                            listViewErrorLog.Items.Add(error);
                                                            lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    }
                                                }
                                                // The failed file is recorded as completed before
                                                // the loop is left, so it is not recorded again
                                                // after the loop, where isCopiedToEnd is false.
                                                insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                                CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                    currentFileCopiedInByteForProgressBar = 0;
                                                });
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                                // Both drive roots still exist, so the missing
                                                // directory is a real error, not an unplugged drive.
                                                // The file is logged, counted as not copied,
                                                // recorded as completed, and the chunk loop is left.
                                                // The rest of its size is added to totalByteCopied so
                                                // the overall progress still reaches the job total.
                                                break;//out of the loop for in case of the destination deleted error will be made
                                            }

                                        }
                                        catch(FileNotFoundException exp)
                                        {
                                            // FileNotFoundException gets the same three-way
                                            // handling as DirectoryNotFoundException: restart on a
                                            // new source, restart on a new destination, or log and
                                            // leave the loop.
                                            if (!Directory.Exists(Path.GetPathRoot(SourceFileFullPath)))
                                            {
                                                try
                                                {
                                                    binaryReader.Close();

                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    binaryWriter.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sw.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sr.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                SourceFileFullPath = getNewPath("Source", SourceFileFullPath, currentSourceFileVolumeId);
                                                if (SourceFileFullPath == null || destinationPath == null)
                                                {
                                                    return;
                                                }
                                                sw = new FileStream(destinationPath, FileMode.Create, FileAccess.Write);
                                                sr = new FileStream(SourceFileFullPath, FileMode.Open, FileAccess.Read);
                                                binaryReader = new BinaryReader(sr);
                                                binaryWriter = new BinaryWriter(sw);
                                                // Rolls back this file's bytes before the restart,
                                                // as in the DirectoryNotFound catch.
                                                totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                                currentFileCopiedInByteForProgressBar = 0;

                                                if (CurrentProgressBar.InvokeRequired)
                                                {
                                                    CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                    {
                                                        CurrentProgressBar.Value = 0;
                                                    });
                                                }
                                                else
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                }
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                            }
                                            else if(!Directory.Exists(Path.GetPathRoot(destinationPath)))
                                            {
                                                try
                                                {
                                                    binaryReader.Close();

                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    binaryWriter.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sw.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sr.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                // The replacement destination is used for the
                                                // reopened stream and for every later step of the
                                                // pass.
                                                destinationPath = getNewPath("Destination", destinationPath, currentDestinationFileVolumeId);
                                                if (SourceFileFullPath == null || destinationPath == null)
                                                {
                                                    return;
                                                }
                                                sw = new FileStream(destinationPath, FileMode.Create, FileAccess.Write);
                                                sr = new FileStream(SourceFileFullPath, FileMode.Open, FileAccess.Read);
                                                binaryReader = new BinaryReader(sr);
                                                binaryWriter = new BinaryWriter(sw);
                                                totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                                currentFileCopiedInByteForProgressBar = 0;

                                                if (CurrentProgressBar.InvokeRequired)
                                                {
                                                    CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                    {
                                                        CurrentProgressBar.Value = 0;
                                                    });
                                                }
                                                else
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                }
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                            }
                                            else
                                            {
                                                {
                                                    ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                    error.SubItems.Add(exp.Message);
                                                    error.SubItems.Add(DateTime.Now.ToString());
                                                    notCopiedFilesCount += 1;
                                                    // Adds the bytes not yet counted, so overall
                                                    // progress still covers the whole file.
                                                    totalByteCopied += currentFileSizeInByteForProgressBar - currentFileCopiedInByteForProgressBar;
                                                    if (listViewErrorLog.InvokeRequired)
                                                    {
                                                        listViewErrorLog.Invoke((MethodInvoker)delegate
                                                        {
                                                            listViewErrorLog.Items.Add(error);
                                                            lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    }
                                                }
                                                insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                                CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                    currentFileCopiedInByteForProgressBar = 0;
                                                });
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                                break;//out of the loop for in case of the destination deleted error will be made
                                            }

                                        }
                                        catch (System.IO.IOException exp)
                                        {
                                            // A read or write on a device that was removed can
                                            // also raise a plain IOException, so it goes through
                                            // the same root checks. The more specific catches come
                                            // first because both of those exceptions derive from
                                            // IOException.
                                            if (!Directory.Exists(Path.GetPathRoot(SourceFileFullPath)))
                                            {
                                                try
                                                {
                                                    binaryReader.Close();

                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    binaryWriter.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sw.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sr.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                SourceFileFullPath = getNewPath("Source", SourceFileFullPath, currentSourceFileVolumeId);
                                                if (SourceFileFullPath == null || destinationPath == null)
                                                {
                                                    return;
                                                }
                                                // Both streams are reopened from the start, with the
                                                // destination truncated, after a new source path is
                                                // obtained.
                                                sw = new FileStream(destinationPath, FileMode.Create, FileAccess.Write);
                                                sr = new FileStream(SourceFileFullPath, FileMode.Open, FileAccess.Read);
                                                binaryReader = new BinaryReader(sr);
                                                binaryWriter = new BinaryWriter(sw);
                                                totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                                currentFileCopiedInByteForProgressBar = 0;

                                                if (CurrentProgressBar.InvokeRequired)
                                                {
                                                    CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                    {
                                                        CurrentProgressBar.Value = 0;
                                                    });
                                                }
                                                else
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                }
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                            }
                                            else if (!Directory.Exists(Path.GetPathRoot(destinationPath)))
                                            {
                                                try
                                                {
                                                    binaryReader.Close();

                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    binaryWriter.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sw.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                try
                                                {
                                                    sr.Close();
                                                }
                                                catch (Exception exp1)
                                                {
                                                }
                                                // Same restart after a lost destination root, with
                                                // the new destination taken from getNewPath.
                                                destinationPath = getNewPath("Destination", destinationPath, currentDestinationFileVolumeId);
                                                if (SourceFileFullPath == null || destinationPath == null)
                                                {
                                                    return;
                                                }
                                                sw = new FileStream(destinationPath, FileMode.Create, FileAccess.Write);
                                                sr = new FileStream(SourceFileFullPath, FileMode.Open, FileAccess.Read);
                                                binaryReader = new BinaryReader(sr);
                                                binaryWriter = new BinaryWriter(sw);
                                                totalByteCopied -= currentFileCopiedInByteForProgressBar;
                                                currentFileCopiedInByteForProgressBar = 0;

                                                if (CurrentProgressBar.InvokeRequired)
                                                {
                                                    CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                    {
                                                        CurrentProgressBar.Value = 0;
                                                    });
                                                }
                                                else
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                }
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                            }
                                            else
                                            {
                                                {
                                                    ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                    error.SubItems.Add(exp.Message);
                                                    error.SubItems.Add(DateTime.Now.ToString());
                                                    notCopiedFilesCount += 1;
                                                    // With both roots present the IOException is final:
                                                    // the remaining bytes are added, and the file is
                                                    // logged and recorded.
                                                    totalByteCopied += currentFileSizeInByteForProgressBar - currentFileCopiedInByteForProgressBar;
                                                    if (listViewErrorLog.InvokeRequired)
                                                    {
                                                        listViewErrorLog.Invoke((MethodInvoker)delegate
                                                        {
                                                            listViewErrorLog.Items.Add(error);
                                                            lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    }
                                                }
                                                insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                                CurrentProgressBar.Invoke((MethodInvoker)delegate
                                                {
                                                    CurrentProgressBar.Value = 0;
                                                    currentFileCopiedInByteForProgressBar = 0;
                                                });
                                                elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                                // Leaves the chunk loop; the streams are then closed
                                                // by the shared code after it.
                                                break;//out of the loop for in case of the destination deleted error will be made
                                            }

                                        }
                                        catch (System.Exception exp)
                                        {
                                            // Streams closed by a cancel end the worker without
                                            // logging and without setting e.Cancel.
                                            if (exp is ObjectDisposedException)
                                            {
                                                // ObjectDisposedException is raised when the streams
                                                // were closed elsewhere while this loop was reading
                                                // or writing.
                                                return;
                                            }
                                            {
                                                // Any other exception, such as denied access, is
                                                // logged with its message, the remaining bytes
                                                // added, the file recorded as completed, and the
                                                // loop left.
                                                ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                error.SubItems.Add(exp.Message);
                                                error.SubItems.Add(DateTime.Now.ToString());
                                                notCopiedFilesCount += 1;
                                                totalByteCopied += currentFileSizeInByteForProgressBar - currentFileCopiedInByteForProgressBar;
                                                if (listViewErrorLog.InvokeRequired)
                                                {
                                                    listViewErrorLog.Invoke((MethodInvoker)delegate
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    });
                                                }
                                                else
                                                {
                                                    listViewErrorLog.Items.Add(error);
                                                    lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                }
                                            }
                                            //add to completed list
                                            insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                            // isCopiedToEnd stays false, so the code after the
                                            // loop does not count or move-delete this file.
                                            break;
                                        }
                                    }
                                    //closing the streams
                                    try
                                    {
                                        // Every loop exit that does not return reaches these
                                        // closes. Each has its own try, so a stream already closed
                                        // by a skip does not stop the rest. Closing a binary
                                        // wrapper also closes its stream, so the later stream
                                        // closes repeat an already finished close.
                                        binaryReader.Close();

                                    }
                                    catch (Exception exp)
                                    {
                                    }
                                    try
                                    {
                                        binaryWriter.Close();
                                    }
                                    catch (Exception exp)
                                    {
                                    }
                                    try
                                    {
                                        sw.Close();
                                    }
                                    catch (Exception exp)
                                    {
                                    }
                                    try
                                    {
                                        sr.Close();
                                    }
                                    catch (Exception exp)
                                    {
                                    }
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        // The completed row is added for every exit that reaches
                                        // here, including skip, "Canceling" and logged errors, not
                                        // only a full copy.
                                        completedTaskListView.Items.Add(completed);
                                    });
                                    // isAddToPending marks a run that is only re-queuing items. In
                                    // that mode, and after a skip, cancel or error (which record
                                    // the file themselves or not at all), the completed count, the
                                    // completed record and the move deletion are all skipped,
                                    // though the item is still added to completedTaskListView
                                    // above.
                                    if (!isAddToPending && isCopiedToEnd)//only add the count if its real(i.e normal copying)
                                    {
                                        // Runs only after a full copy outside re-queue mode. The
                                        // file is counted and recorded once, and only then can a
                                        // move delete its source.
                                        completedFilesCnt += 1;
                                        insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                        // Same delete rule as the whole-file path: the row's
                                        // operation is Move, the job is not canceling, the move
                                        // flag is still set, and the destination exists.
                                        if (currentFileOperation.Equals("Move", StringComparison.OrdinalIgnoreCase) && !btnCancel.Text.Equals("Canceling") && deleteThisFileIfMoveOperation && File.Exists(destinationPath))
                                        {
                                            deleteThisFileIfMoveOperation = true;
                                            try
                                            {
                                                if (File.Exists(SourceFileFullPath))
                                                {
                                                    try
                                                    {
                                                        //also removes read only attribute
                                                        File.SetAttributes(SourceFileFullPath, FileAttributes.Normal);
                                                    }
                                                    catch (System.Exception exp)
                                                    {
                                                    }
                                                    try
                                                    {
                                                        // The source is deleted only when its length equals
                                                        // the destination's, as on the whole-file path. A
                                                        // length mismatch keeps the source.
                                                        if (new FileInfo(SourceFileFullPath).Length == new FileInfo(destinationPath).Length)
                                                        {
                                                            File.Delete(SourceFileFullPath);
                                                        }

                                                    }
                                                    catch (System.Exception exp)
                                                    {
                                                    }
                                                }
                                                //deleting PARENT directory
                                                if (Directory.GetDirectories(Path.GetDirectoryName(SourceFileFullPath)).Length < 1 && Directory.GetFiles(Path.GetDirectoryName(SourceFileFullPath)).Length < 1)
                                                {
                                                    try
                                                    {
                                                        // The source folder goes only when it holds no files
                                                        // and no subfolders.
                                                        Directory.Delete(Path.GetDirectoryName(SourceFileFullPath));
                                                    }
                                                    catch (System.Exception exp)
                                                    {
                                                    }
                                                }
                                            }
                                            catch (System.Exception exp)
                                            {
                                                {
                                                    // A failure while checking or deleting the source
                                                    // folder logs the file as not copied and adds its
                                                    // full size to the total again. It also records the
                                                    // file as completed a second time.
                                                    ListViewItem error = new ListViewItem(SourceFileFullPath);
                                                    error.SubItems.Add(exp.Message);
                                                    error.SubItems.Add(DateTime.Now.ToString());
                                                    notCopiedFilesCount += 1;
                                                    totalByteCopied += currentFileSizeInByteForProgressBar;
                                                    if (listViewErrorLog.InvokeRequired)
                                                    {
                                                        listViewErrorLog.Invoke((MethodInvoker)delegate
                                                        {
                                                            listViewErrorLog.Items.Add(error);
                                                            lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        listViewErrorLog.Items.Add(error);
                                                        lblNotCopiedFilesText.Text = notCopiedFilesCount.ToString();
                                                    }
                                                }
                                                insertToCompletedFiles(SourceFileFullPath, destinationPath, currentFileOperation.Trim(), collisionActionForThisFile, currentSourceFileVolumeId, currentDestinationFileVolumeId, originalDestinationPath);
                                            }
                                        }
                                    }
                                    // Timer reset and label refresh run for every large file that
                                    // reaches here, whatever way its chunk loop ended.
                                    elapsedTimeForCurrentFile = new DateTime(1, 1, 1, 0, 0, 0);
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        lblCompletedFilesTxt.Text = completedFilesCnt.ToString();
                                        // Remaining is totalFileCnt minus completedFilesCnt. For
                                        // example, 120 files with 119 done shows 1.
                                        labelRemainingFilesTxt.Text = (totalFileCnt - completedFilesCnt).ToString();
                                        lblNowTxt.Text = "";
                                        lblCurrentFileStatus.Text = "";
                                    });
                                    // The large path reports 1 here and again at the end of the
                                    // pass.
                                    worker.ReportProgress(1);
                                }
                            }
                            else// source file not found error adding to logs
                            {
                                {
                                    // A missing source is logged with a fixed message and is not
                                    // counted or recorded anywhere else.
                                    ListViewItem error = new ListViewItem(SourceFileFullPath);
                                    error.SubItems.Add("Source file not found");
                                    error.SubItems.Add(DateTime.Now.ToString());
                                    if (listViewErrorLog.InvokeRequired)
                                    {
                                        listViewErrorLog.Invoke((MethodInvoker)delegate
                                        {
                                            listViewErrorLog.Items.Add(error);
                                        });
                                    }
                                    else
                                    {
                                        listViewErrorLog.Items.Add(error);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Cancel seen after the pause wait. Any streams left from an earlier
                            // large file are closed, buf is dropped, e.Cancel is set and the queue
                            // loop is left. Row 0 has not been taken yet, so it stays pending.
                            try
                            {
                                binaryReader.Close();

                            }
                            catch (Exception exp)
                            {
                            }
                            try
                            {
                                binaryWriter.Close();
                            }
                            catch (Exception exp)
                            {
                            }
                            try
                            {
                                sw.Close();
                            }
                            catch (Exception exp)
                            {
                            }
                            try
                            {
                                sr.Close();
                            }
                            catch (Exception exp)
                            {
                            }
                            // Dropping the buffer releases its memory; the next large file
                            // allocates a new one.
                            buf = null;
                            e.Cancel = true;
                            break;
                        }
                        // Reported once at the end of every pass that gets here, including the
                        // source-not-found case and, for large files, after the report above.
                        worker.ReportProgress(1);

                    }
                    catch (InvalidOperationException exp)
                    {
                        {
                            // An InvalidOperationException from any step of the pass, such as an
                            // Invoke on a control that cannot take it, is logged. The loop then
                            // goes on to the next row; the row taken in this pass is neither
                            // re-queued nor recorded.
                            ListViewItem error = new ListViewItem(SourceFileFullPath);
                            error.SubItems.Add(exp.Message);
                            error.SubItems.Add(DateTime.Now.ToString());
                            if (listViewErrorLog.InvokeRequired)
                            {
                                listViewErrorLog.Invoke((MethodInvoker)delegate
                                {
                                    listViewErrorLog.Items.Add(error);
                                });
                            }
                            else
                            {
                                listViewErrorLog.Items.Add(error);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        {
                            // Any other exception escaping the pass is logged the same way, and
                            // the queue goes on with the next row.
                            ListViewItem error = new ListViewItem(SourceFileFullPath);
                            error.SubItems.Add(exp.Message);
                            error.SubItems.Add(DateTime.Now.ToString());
                            if (listViewErrorLog.InvokeRequired)
                            {
                                listViewErrorLog.Invoke((MethodInvoker)delegate
                                {
                                    listViewErrorLog.Items.Add(error);
                                });
                            }
                            else
                            {
                                listViewErrorLog.Items.Add(error);
                            }
                        }
                    }
                }
            }
            catch(System.Exception exp)
            {
                {
                    // Catches what escapes the per-pass handlers, such as an exception thrown
                    // inside one of those handlers or by the loop condition. The worker then ends
                    // normally without e.Cancel, and SourceFileFullPath names the last file that
                    // got a path.
                    ListViewItem error = new ListViewItem(SourceFileFullPath);
                    error.SubItems.Add(exp.Message);
                    error.SubItems.Add(DateTime.Now.ToString());
                    if (listViewErrorLog.InvokeRequired)
                    {
                        listViewErrorLog.Invoke((MethodInvoker)delegate
                        {
                            listViewErrorLog.Items.Add(error);
                        });
                    }
                    else
                    {
                        listViewErrorLog.Items.Add(error);
                    }
                }
            }









        }
        #endregion


    }
}
