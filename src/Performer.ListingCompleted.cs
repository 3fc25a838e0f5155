/*
 * Finishes a batch of files gathered for copying. If some destination files already exist and no
 * earlier answer was remembered, it shows the collision dialog with the status timer paused, then
 * moves the gathered items into the pending list view. The chosen answer decides, item by item,
 * whether a file is dropped from the count and size totals or whether existing file sizes are
 * added to doNotConsiderThisFileSize, which the free-space check subtracts from the total. Fresh
 * jobs rewrite "<job>P.txt" under the application data folder and insert or update job metadata. A
 * destination free-space check may then hold the user in a polling panel, and finally the
 * queue-assigning background worker is started if it is idle and adding has finished.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Principal;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation;





namespace TotalCopier
{
    public partial class Performer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Expects listItems to hold the newly built ListViewItems and
        /// promtDialogListView.listViewAlreadyExisitList to hold the collisions found while
        /// building them. On the path that runs to the end, both are emptied before the method
        /// returns. Shared form fields such as collisionAction, totalFileCnt, totalFilesSize and
        /// doNotConsiderThisFileSize carry state between calls for the same job.
        /// </summary>
        protected void addItemsToListForClipboardCompleted() //this function runs when clipboard copying is completed
        {
            try
            {
                // Receives the dialog answer only for a run-time addition whose answer was not
                // remembered. In every other case it stays empty, so the Cancel test below does
                // not fire and later code falls back to collisionAction.
                string response = "";
                // Without a dialog, whatever collisionAction already holds is reused. That value
                // comes from an earlier batch of the job or its remembered answer.
                if (promtDialogListView.listViewAlreadyExisitList.Items.Count > 0 && !fromPendingList && !doesRememberCollisionAction) //showing file exist copy options dialog
                {
                    promtDialogListView.setAleradyExisitFileCount();
                    // While the modal dialog is open, the pause button reads Resume and the status
                    // timer is stopped. Both are restored once ShowDialog returns.
                    btnPause.Text = "&Resume";
                    btnPause.Image = Properties.Resources.resume;
                    timerForStatusIndicator.Stop();
                    promtDialogListView.labelJobNoCollision.Text = "Job No " + thisJobIndex;
                    promtDialogListView.ShowDialog();
                    promtDialogListView.Focus();
                    btnPause.Text = "&Pause";
                    btnPause.Image = Properties.Resources.pause;
                    timerForStatusIndicator.Start();
                    // Once set, doesRememberCollisionAction keeps the outer test false, so later
                    // batches of this job skip the dialog.
                    if (promtDialogListView.doesRemember())
                    {
                        doesRememberCollisionAction = true;
                    }
                    // The answer becomes the job-wide collisionAction for the initial listing or
                    // when it is remembered. An unremembered run-time answer stays in response and
                    // affects only this batch.
                    if (!doesRunTimeAddingItems || doesRememberCollisionAction)
                    {
                        collisionAction = promtDialogListView.getResponse();
                    }
                    else
                    {
                        response = promtDialogListView.getResponse();
                    }
                }
                // Cancelling a run-time addition takes back the totals added for every item in
                // listItems, reading each item's byte size from SubItems[2].Tag. For example,
                // three items of 10, 20 and 30 bytes lower totalFileCnt by 3 and totalFilesSize by
                // 60.
                if (doesRunTimeAddingItems && response.Equals("Cancel"))
                {
                    for (int i = 0; i < listItems.Count; i++)
                    {
                        totalFileCnt--;
                        totalFilesSize -= Convert.ToInt64(listItems[i].SubItems[2].Tag.ToString());
                    }
                    // If the queue worker is already busy, the batch is dropped and the method
                    // returns without closing the form; otherwise the form closes.
                    if (backgroundWorkerForAssignQueue.IsBusy)
                    {
                        listItems.Clear();
                        promtDialogListView.listViewAlreadyExisitList.Items.Clear();
                        isListGeneratingWorking = false;
                        doesRunTimeAddingItems = false;
                        return;
                    }
                    // doNotAskForCancel is set before Close here and on the collisionAction cancel
                    // path below.
                    doNotAskForCancel = true;
                    Close();
                    return;
                }

                // BeginUpdate and SuspendLayout around AddRange let the whole batch be inserted
                // with a single redraw instead of one per item.
                pendingTaskListView.BeginUpdate();
                pendingTaskListView.SuspendLayout();
                pendingTaskListView.Items.AddRange(listItems.ToArray()); //add clipboard items to pending task list view
                pendingTaskListView.ResumeLayout();
                pendingTaskListView.EndUpdate();
                btnAdd.Enabled = true;
                listItems.Clear(); //clear listItem object
                newFilesArray = null;
                // A Cancel stored in collisionAction, whether just chosen or remembered from an
                // earlier batch, closes the form only after the items are already in the pending
                // list view.
                if (collisionAction.Equals("Cancel", StringComparison.OrdinalIgnoreCase)) //cancel button pressed
                {
                    timerForStatusIndicator.Stop(); //stop timer for status indicator
                    doNotAskForCancel = true;
                    Close(); //close current form
                    return;
                }
                else if (collisionAction.Equals("ApplyAndContinue", StringComparison.OrdinalIgnoreCase) && !doesRunTimeAddingItems) //apply same operation to all collided files
                {
                    // Per-file answers: each pending item's folder plus name is compared without
                    // regard to case with each collision row's folder plus name, and a match
                    // copies the row's SubItems[3] answer into the item's SubItems[4].Tag. For
                    // example, pending folder "C:\a" with name "x.txt" matches a row holding
                    // "c:\A" and "X.TXT".
                    collisionList = promtDialogListView.getCollisionList();
                    // The bound is read again on every pass because Skip removes items while the
                    // loop runs.
                    for (int i = 0; i < pendingTaskListView.Items.Count; i++)
                    {
                        // Cancellation is detected by the cancel button reading "Canceling".
                        // Returning here skips the list clean-up, the pending and metadata writes,
                        // and the worker start further down.
                        if (btnCancel.Text.Equals("Canceling"))
                        {
                            return;
                        }
                        try
                        {
                            for (int j = 0; j < collisionList.Items.Count; j++)
                            {
                                if (btnCancel.Text.Equals("Canceling"))
                                {
                                    return;
                                }
                                // An exception for one collision row is logged, and matching goes
                                // on with the next row for the same item.
                                try
                                {
                                    string pendingItem = (pendingTaskListView.Items[i].SubItems[1].Text + "\\" + pendingTaskListView.Items[i].Text);
                                    string collisionItem = (collisionList.Items[j].SubItems[1].Text + "\\" + collisionList.Items[j].SubItems[0].Text);
                                    if (pendingItem.Equals(collisionItem, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // On a pending item, SubItems[4].Text holds the full
                                        // target path and SubItems[4].Tag holds the collision
                                        // answer later written to the pending file.
                                        pendingTaskListView.Items[i].SubItems[4].Tag = collisionList.Items[j].SubItems[3].Text;
                                        string responseToAlreadyExistFiles = pendingTaskListView.Items[i].SubItems[4].Tag.ToString();
                                        // Skipping removes the item and takes its count and byte
                                        // size out of the totals, so the counters and the
                                        // free-space check cover only files still to be copied.
                                        if (responseToAlreadyExistFiles.Equals("Skip", StringComparison.OrdinalIgnoreCase)) //skip
                                        {
                                            totalFileCnt--;
                                            totalFilesSize -= (long)pendingTaskListView.Items[i].SubItems[2].Tag;
                                            pendingTaskListView.Items[i].Remove();
                                            // The next item now sits at index i, so it is
                                            // matched from the first collision row again.
                                            i--;
                                            break;
                                        }
                                        else if (responseToAlreadyExistFiles.Equals("Overwrite", StringComparison.OrdinalIgnoreCase) || responseToAlreadyExistFiles.Equals("Overwrite If Updated", StringComparison.OrdinalIgnoreCase)) //overwrite
                                        {
                                            // For either overwrite answer, the existing target's
                                            // length is added to doNotConsiderThisFileSize when
                                            // that file exists. The dates are not compared here.
                                            // For example, a 4 MB target replaced by a 5 MB source
                                            // leaves 1 MB of the total counted against free space.
                                            string targetFilePath = pendingTaskListView.Items[i].SubItems[4].Text;
                                            if ((new FileInfo(targetFilePath)).Exists)
                                            {
                                                doNotConsiderThisFileSize += (new FileInfo(targetFilePath).Length);
                                            }
                                        }
                                    }
                                }
                                catch (System.Exception error)
                                {
                                    // Error rows hold the file name, the exception message and the
                                    // local time. Invoke is used when the current thread does not
                                    // own listViewErrorLog.
                                    ListViewItem errorLog = new ListViewItem(pendingTaskListView.Items[i].Text);
                                    errorLog.SubItems.Add(error.Message);
                                    errorLog.SubItems.Add((DateTime.Now).ToString());
                                    if (listViewErrorLog.InvokeRequired)
                                    {
                                        listViewErrorLog.Invoke(new MethodInvoker(delegate { listViewErrorLog.Items.Add(errorLog); }));
                                    }
                                    else
                                    {
                                        listViewErrorLog.Items.Add(errorLog);
                                    }
                                    continue;
                                }
                            }
                        }
                        catch (System.Exception error)
                        {
                            // Errors raised outside the per-row try are logged against the same
                            // pending item, and the loop moves on to the next item.
                            ListViewItem errorLog = new ListViewItem(pendingTaskListView.Items[i].Text);
                            errorLog.SubItems.Add(error.Message);
                            errorLog.SubItems.Add((DateTime.Now).ToString());
                            if (listViewErrorLog.InvokeRequired)
                            {
                                listViewErrorLog.Invoke(new MethodInvoker(delegate { listViewErrorLog.Items.Add(errorLog); }));
                            }
                            else
                            {
                                listViewErrorLog.Items.Add(errorLog);
                            }
                        }
                    }
                }
                else if (doesRunTimeAddingItems) //show prompt dialog on run time added new files
                {
                    // Run-time branch: matching works as in the per-file branch, but the outer
                    // loop has no cancel check. Each match takes either the row's own answer or
                    // the single response chosen for the batch.
                    collisionList = promtDialogListView.getCollisionList();
                    for (int i = 0; i < pendingTaskListView.Items.Count; i++)
                    {
                        try
                        {
                            for (int j = 0; j < collisionList.Items.Count; j++)
                            {
                                if (btnCancel.Text.Equals("Canceling"))
                                {
                                    return;
                                }
                                try
                                {
                                    string pendingItem = (pendingTaskListView.Items[i].SubItems[1].Text + "\\" + pendingTaskListView.Items[i].Text);
                                    string collisionItem = (collisionList.Items[j].SubItems[1].Text + "\\" + collisionList.Items[j].SubItems[0].Text);
                                    if (pendingItem.Equals(collisionItem, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // ApplyAndContinue means per-row answers from the dialog.
                                        // Any other response, such as "Skip", is applied to every
                                        // matched item, so all colliding files in the batch are
                                        // removed.
                                        if (response.Equals("ApplyAndContinue", StringComparison.OrdinalIgnoreCase))
                                        {
                                            pendingTaskListView.Items[i].SubItems[4].Tag = collisionList.Items[j].SubItems[3].Text;
                                        }
                                        else
                                        {
                                            // If the dialog was not shown because an answer was
                                            // remembered, response is empty, so the tag is empty
                                            // and the pending-file writer below substitutes
                                            // collisionAction.
                                            pendingTaskListView.Items[i].SubItems[4].Tag = response;
                                        }
                                        string responseToAlreadyExistFiles = pendingTaskListView.Items[i].SubItems[4].Tag.ToString();
                                        if (responseToAlreadyExistFiles.Equals("Skip", StringComparison.OrdinalIgnoreCase)) //skip
                                        {
                                            totalFileCnt--;
                                            totalFilesSize -= (long)pendingTaskListView.Items[i].SubItems[2].Tag;
                                            pendingTaskListView.Items[i].Remove();
                                            // The next item now sits at index i, so it is
                                            // matched from the first collision row again.
                                            i--;
                                            break;
                                        }
                                        else if (responseToAlreadyExistFiles.Equals("Overwrite", StringComparison.OrdinalIgnoreCase) || responseToAlreadyExistFiles.Equals("Overwrite If Updated", StringComparison.OrdinalIgnoreCase)) //overwrite
                                        {
                                            string targetFilePath = pendingTaskListView.Items[i].SubItems[4].Text;
                                            if ((new FileInfo(targetFilePath)).Exists)
                                            {
                                                doNotConsiderThisFileSize += (new FileInfo(targetFilePath).Length);
                                            }
                                        }
                                    }
                                }
                                catch (System.Exception error)
                                {
                                    ListViewItem errorLog = new ListViewItem(pendingTaskListView.Items[i].Text);
                                    errorLog.SubItems.Add(error.Message);
                                    errorLog.SubItems.Add((DateTime.Now).ToString());
                                    if (listViewErrorLog.InvokeRequired)
                                    {
                                        listViewErrorLog.Invoke(new MethodInvoker(delegate { listViewErrorLog.Items.Add(errorLog); }));
                                    }
                                    else
                                    {
                                        listViewErrorLog.Items.Add(errorLog);
                                    }
                                    continue;
                                }
                            }
                        }
                        catch (System.Exception error)
                        {
                            ListViewItem errorLog = new ListViewItem(pendingTaskListView.Items[i].Text);
                            errorLog.SubItems.Add(error.Message);
                            errorLog.SubItems.Add((DateTime.Now).ToString());
                            if (listViewErrorLog.InvokeRequired)
                            {
                                listViewErrorLog.Invoke(new MethodInvoker(delegate { listViewErrorLog.Items.Add(errorLog); }));
                            }
                            else
                            {
                                listViewErrorLog.Items.Add(errorLog);
                            }
                        }
                    }
                }

                else if (collisionAction.Equals("Overwrite")) //add collision file size to doNotConsiderThisFileSize variable
                {
                    // Reached only when no run-time addition is in progress. It adds the length of
                    // the file at each collision row's SubItems[2] path, which is the column the
                    // next branch reads as the source path.
                    for (int i = 0; i < promtDialogListView.listViewAlreadyExisitList.Items.Count; i++)
                    {
                        doNotConsiderThisFileSize += (new FileInfo(promtDialogListView.listViewAlreadyExisitList.Items[i].SubItems[2].Text).Length);
                    }
                }
                else if (collisionAction.Equals("Overwrite If Updated")) //add collision file size to doNotConsiderThisFileSize variable if not updated.It means if not updated, it will not overwrite.  
                {
                    // Overwrite If Updated: when the target's LastWriteTime is no later than the
                    // source's, the target's length is added; otherwise the source's length is
                    // added. For example, a target written yesterday and a source written today
                    // add the target's length.
                    for (int i = 0; i < promtDialogListView.listViewAlreadyExisitList.Items.Count; i++)
                    {
                        string targetFilePath = promtDialogListView.listViewAlreadyExisitList.Items[i].SubItems[1].Text + "\\" + promtDialogListView.listViewAlreadyExisitList.Items[i].SubItems[0].Text;
                        string sourceFilePath = promtDialogListView.listViewAlreadyExisitList.Items[i].SubItems[2].Text;
                        if ((new FileInfo(targetFilePath)).LastWriteTime <= (new FileInfo(sourceFilePath)).LastWriteTime)
                        {
                            doNotConsiderThisFileSize += (new FileInfo(targetFilePath).Length);
                        }
                        else
                        {
                            doNotConsiderThisFileSize += (new FileInfo(sourceFilePath).Length);
                        }
                    }
                }
                // collisionList is null if no matching branch has assigned it in this call or an
                // earlier one.
                if (collisionList != null)
                {
                    collisionList.Items.Clear(); //clear collision listview
                }
                if (promtDialogListView.listViewAlreadyExisitList.Items.Count > 0)
                {
                    promtDialogListView.listViewAlreadyExisitList.Items.Clear(); //clear collision listview
                }
                // Both the main window labels and the nano labels show the same totals.
                lblTotalSizeTxt.Text = GetSizeReadable(totalFilesSize).ToString(); //update totally added files size
                labelNanoTotalSize.Text = GetSizeReadable(totalFilesSize).ToString(); //update totally added files size
                lblTotalFilesTxt.Text = totalFileCnt.ToString(); //update total number of added files
                labelNanoTotalFiles.Text = totalFileCnt.ToString(); //update total number of added files

                panelMainWindowShow(); //show normal window again

                // The queue worker receives a one-element argument array holding an empty string.
                object[] assignQueueArguments = new object[1] { "" };
                // alreadyExistFileCountOfRunTimeAdding is reset to zero before the user is told.
                // In either branch, totalFileCnt is lowered by exactly one. For example, a count
                // of 3 shows "3 Files could not add..." and lowers the total by one.
                if (alreadyExistFileCountOfRunTimeAdding.Equals(1L))
                {
                    alreadyExistFileCountOfRunTimeAdding = 0;
                    totalFileCnt--;
                    lblTotalFilesTxt.Text = totalFileCnt.ToString(); //update total number of added files
                    labelNanoTotalFiles.Text = totalFileCnt.ToString(); //update total number of added files
                    MessageBox.Show("This Files could not add because it is already exist in list", getAppName());
                }
                else if (alreadyExistFileCountOfRunTimeAdding > 1)
                {
                    Int64 lastIndexCouldNotAdd = alreadyExistFileCountOfRunTimeAdding;
                    alreadyExistFileCountOfRunTimeAdding = 0;
                    totalFileCnt--;
                    lblTotalFilesTxt.Text = totalFileCnt.ToString(); //update total number of added files
                    labelNanoTotalFiles.Text = totalFileCnt.ToString(); //update total number of added files
                    MessageBox.Show(lastIndexCouldNotAdd + " Files could not add because it is already exist in list", getAppName());
                }
                if (!fromPendingList) //this block execute only add files through file and folder or runtime added items.If true, create new text file with pending list
                {
                    // FileMode.Create truncates any earlier "<job>P.txt". The file is then written
                    // from the whole pending list view, including items from earlier batches, and
                    // sw4Pending is closed after the loop.
                    sw4Pending = new StreamWriter(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + "TotalCopier\\" + (thisJobIndex) + "P.txt", FileMode.Create, FileAccess.Write));
                    for (int i = 0; i < pendingTaskListView.Items.Count; i++) //write items in text file following pipe delimited structure
                    {
                        try
                        {
                            // Item layout: Text is the file name, SubItems[1] holds the source
                            // folder with the operation in its Tag, SubItems[4] holds the
                            // destination path, the item's Tag is the source volume id, and
                            // SubItems[3].Tag is the destination volume id.
                            string fileName = (pendingTaskListView.Items[i].Text);
                            string fullSourcePath = (pendingTaskListView.Items[i].SubItems[1].Text) + "\\" + fileName;
                            string fullDestinationPath = (pendingTaskListView.Items[i].SubItems[4].Text);
                            string operation = pendingTaskListView.Items[i].SubItems[1].Tag.ToString();
                            string sourceVolumeId = pendingTaskListView.Items[i].Tag.ToString();
                            string destinationVolumeId = pendingTaskListView.Items[i].SubItems[3].Tag.ToString();
                            string whatTodoIfAlreadyExist = (pendingTaskListView.Items[i].SubItems[4].Tag.ToString());
                            // An item with no per-file answer falls back to the job-wide
                            // collisionAction.
                            if (whatTodoIfAlreadyExist.Equals(""))
                            {
                                whatTodoIfAlreadyExist = collisionAction;
                            }

                            insertToPendingFiles(fullSourcePath, fullDestinationPath, operation, whatTodoIfAlreadyExist, sourceVolumeId, destinationVolumeId);
                        }
                        catch (System.Exception error)
                        {
                            // A failure on one item is logged, and the remaining items are still
                            // written.
                            ListViewItem errorLog = new ListViewItem(pendingTaskListView.Items[i].Text);
                            errorLog.SubItems.Add(error.Message);
                            errorLog.SubItems.Add((DateTime.Now).ToString());
                            if (listViewErrorLog.InvokeRequired)
                            {
                                listViewErrorLog.Invoke(new MethodInvoker(delegate { listViewErrorLog.Items.Add(errorLog); }));
                            }
                            else
                            {
                                listViewErrorLog.Items.Add(errorLog);
                            }
                            continue;
                        }
                    }
                    sw4Pending.Close();
                }
                // Metadata is inserted once per form, guarded by isMetaDataInserted, and updated
                // on later batches. Both steps are skipped for batches from a saved pending list.
                if (!isMetaDataInserted && !fromPendingList) //add task metadata
                {
                    isMetaDataInserted = true;
                    insertToMetaData();
                }
                else if (!fromPendingList)
                {
                    updateMetaDataFile();
                }

                // Opening in Append mode and closing at once creates an empty "<job>C.txt" if none
                // exists and leaves any existing content untouched.
                sw4Completed = new StreamWriter(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + "TotalCopier\\" + (thisJobIndex) + "C.txt", FileMode.Append, FileAccess.Write));
                sw4Completed.Close();
                try
                {
                    // Free space is read only when the destination root exists and is not a
                    // network path. Otherwise freeSpaceAvailableAtDestination keeps its previous
                    // value. A failure is reported with code 153, and the method carries on.
                    if (Directory.Exists(Path.GetPathRoot(destinationGlobal)) && !isNetworkPath(destinationGlobal))
                    {
                        freeSpaceAvailableAtDestination = new DriveInfo(Path.GetPathRoot(destinationGlobal)).AvailableFreeSpace; //get total free space at destination
                    }
                }
                catch (System.Exception exceptionRaised)
                {
                    exceptionHandling.showMessage(exceptionRaised, true, 153);
                }

                // Space already counted in doNotConsiderThisFileSize is not required again. For
                // example, with 10 GB added, 2 GB discounted and 7 GB free, 7 < 8, so the check
                // proceeds. Batches from a pending list and network destinations skip it.
                if ((freeSpaceAvailableAtDestination < (totalFilesSize - doNotConsiderThisFileSize) && !fromPendingList) && !isNetworkPath(destinationGlobal)) //check if total free space at destination is smaller than total size of added files to footer list
                {
                    if (btnCancel.Text.Equals("Canceling"))
                    {
                        if (isNanoWindow)
                        {
                            showNormalWindow();
                        }
                        else
                        {
                            showNormalWindow();
                        }
                        return;
                    }
                    // A single file is marked Force Copy with no waiting panel, so it proceeds
                    // even when it does not fit.
                    if (totalFileCnt.Equals(1L))
                    {
                        whatTodoIfNotEnoughSpace = "Force Copy";
                        if (isNanoWindow)
                        {
                            showNormalWindow();
                        }
                        else
                        {
                            showNormalWindow();
                        }
                    }
                    else
                    {
                        if (btnCancel.Text.Equals("Canceling"))
                        {
                            if (isNanoWindow)
                            {
                                showNormalWindow();
                            }
                            else
                            {
                                showNormalWindow();
                            }
                            return;
                        }
                        labelTotalSizeTextInFreeSpaceChecker.Text = GetSizeReadable(totalFilesSize);
                        // The required figure is total minus free minus discount. For example, 10
                        // GB - (7 GB + 2 GB) shows 1 GB needed.
                        labelSpaceRequiredITextInfreeSpaceChecker.Text = GetSizeReadable((totalFilesSize) - (freeSpaceAvailableAtDestination + doNotConsiderThisFileSize));
                        labelFreeSpaceAvailableTextInFreeSpaceChecker.Text = GetSizeReadable(freeSpaceAvailableAtDestination);
                        if (pendingTaskListView.Items.Count > 0)
                        {
                            // The folder of the last pending item is shown as the source path.
                            lblSourcePathTextInAllFileFreeSpaceChacker.Text = pendingTaskListView.Items[pendingTaskListView.Items.Count - 1].SubItems[1].Text;
                        }
                        lblDestinationPathTextInAllFileFreeSpaceChecker.Text = destinationGlobal;


                        panelFreeSpaceCheckerForAllShow();
                        btnAdd.Enabled = false;
                        bool isWaitingLeftEarly = false;
                        // Waiting loop: Application.DoEvents keeps the form responsive, and each
                        // pass re-reads free space and refreshes the labels. The loop ends on
                        // cancel, when enough space appears, on Auto Adjust, or when
                        // whatTodoIfNotEnoughSpace becomes Force Copy.
                        do
                        {
                            if (btnCancel.Text.Equals("Canceling"))
                            {
                                if (isNanoWindow)
                                {
                                    showNormalWindow();
                                }
                                else
                                {
                                    showNormalWindow();
                                }
                                return;
                            }
                            Application.DoEvents();
                            if (Directory.Exists(Path.GetPathRoot(destinationGlobal)))
                            {
                                freeSpaceAvailableAtDestination = new DriveInfo(Path.GetPathRoot(destinationGlobal)).AvailableFreeSpace; //get total free space at destination
                            }
                            labelSpaceRequiredITextInfreeSpaceChecker.Text = GetSizeReadable((totalFilesSize) - (freeSpaceAvailableAtDestination + doNotConsiderThisFileSize));
                            labelFreeSpaceAvailableTextInFreeSpaceChecker.Text = GetSizeReadable(freeSpaceAvailableAtDestination);
                            if (pendingTaskListView.Items.Count > 0)
                            {
                                lblSourcePathTextInAllFileFreeSpaceChacker.Text = pendingTaskListView.Items[pendingTaskListView.Items.Count - 1].SubItems[1].Text;
                            }
                            lblDestinationPathTextInAllFileFreeSpaceChecker.Text = destinationGlobal;
                            // Inside the loop, the exit test counts doNotConsiderThisFileSize as
                            // the entry check does.
                            if (freeSpaceAvailableAtDestination > totalFilesSize - doNotConsiderThisFileSize)
                            {
                                if (isNanoWindow)
                                {
                                    showNanoWindows();
                                }
                                else
                                {
                                    showNormalWindow();
                                }
                                isWaitingLeftEarly = true;
                                break;
                            }
                            // Auto Adjust leaves the loop at once without waiting for space.
                            if (whatTodoIfNotEnoughSpace.Equals("Auto Adjust", StringComparison.OrdinalIgnoreCase))
                            {
                                if (isNanoWindow)
                                {
                                    showNormalWindow();
                                }
                                else
                                {
                                    showNormalWindow();
                                }
                                isWaitingLeftEarly = true;
                                break;
                            }
                        } while (!whatTodoIfNotEnoughSpace.Equals("Force Copy", StringComparison.OrdinalIgnoreCase));
                        // isWaitingLeftEarly tells a break out of the loop apart from the loop
                        // ending because Force Copy was chosen.
                        if (!isWaitingLeftEarly)
                        {
                            if (isNanoWindow)
                            {
                                showNormalWindow();
                            }
                            else
                            {
                                showNormalWindow();
                            }
                        }
                        // After the check, the nano window is shown again if it was in use;
                        // otherwise the normal window is shown.
                        if (isNanoWindow)
                        {
                            showNanoWindows();
                        }
                        else
                        {
                            showNormalWindow();
                        }
                    }
                }
                labelNanoJobNo.Text = thisJobIndex.ToString();
                // The worker starts only if it is idle and isAllItemsAddingFinished is set. The
                // flag is cleared first, so a later call starts the worker again only after the
                // flag is set anew.
                if (!backgroundWorkerForAssignQueue.IsBusy && isAllItemsAddingFinished) //start copy after doing pending work
                {
                    isAllItemsAddingFinished = false;
                    backgroundWorkerForAssignQueue.RunWorkerAsync(assignQueueArguments);
                }
                // Clearing these flags ends the batch, so the next addition is treated as a new
                // one.
                isListGeneratingWorking = false; //free list adding status variable
                if (doesRunTimeAddingItems)
                {
                    doesRunTimeAddingItems = false;
                }
                timerForStatusIndicator.Start(); //start status indicator by enable it
            }
            catch (System.Exception error)
            {
                // Any uncaught error is reported with code 102. In that case the flags and timer
                // at the end are not reset or restarted.
                exceptionHandling.showMessage(error, false, 102);
            }
        }
    }
}
