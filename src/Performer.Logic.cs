/*
 * Keeps copy-job state in plain text files and drives the progress window that shows it. A
 * metadata file holds one quoted line per job, and the job's pending, completed and current files
 * sit beside it in the roaming application-data folder. The parsers below pull values out of those
 * lines by counting double-quote marks, not by splitting on spaces. A timer handler turns the
 * shared byte and file counters (totalByteCopied, totalFilesSize, completedFilesCnt and the
 * current-file pair) into progress bars, a speed label and remaining-time estimates. removeItems
 * lowers the same counters. The rest serves the pending-task list view and window: searching,
 * reordering, removing, sorting, adding tasks through a dialog, switching between the main and
 * free-space panels, and recording the user's choice when space runs out.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography ;
using MySql.Data.MySqlClient;

namespace TotalCopier
{
    public partial class Performer
    {
         /// <summary>
         /// Appends a "Running" line for this job to the metadata file, then rebuilds the main
         /// window's task list so the new job appears there. Any failure, including a null choice
         /// string, ends in the shared error dialog with code 134.
         /// </summary>
         protected void insertToMetaData()
        {
            try
            {
                // An empty choice means the user never picked a free-space option, so the job is
                // recorded as "Force Copy".
                string what_to_do_if_not_enough_space = whatTodoIfNotEnoughSpace;
                if (whatTodoIfNotEnoughSpace.Equals(""))
                {
                    what_to_do_if_not_enough_space = "Force Copy";
                }
                // Nine double-quoted fields separated by single spaces, in this order: job index,
                // source, destination, status, operation, file count, total size, start timestamp
                // and free-space choice. The parsers below depend on this quoting.
                string metaDataLine = "\"" + thisJobIndex +	 "\" \"" + currentSourceGlobal + "\" \"" + destinationGlobal + "\" \"Running\" \""+ operationFromClipboard.Trim() + "\" \"" + totalFileCnt + "\" \"" + totalFilesSize + "\" \"" + DateTime.Now.ToString() + "\" \"" + what_to_do_if_not_enough_space + "\"";
                // Kept for later use under this job. It is a second DateTime.Now call, so it can
                // differ slightly from the timestamp written into the line.
                dateTimeForThisOperationGlob = DateTime.Now.ToString();
                // Polls every 100 ms until isFileAccessible reports the file usable. DoEvents
                // keeps the window responsive meanwhile, but the loop has no timeout.
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                while (!isFileAccessible(metaDataFilePath));
                // FileMode.Append creates the metadata file if it does not exist yet and otherwise
                // writes after the last line.
                FileStream fs = new FileStream(metaDataFilePath, FileMode.Append, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(metaDataLine);
                sw.Close();
                // The list is cleared first so updateListView rebuilds it from scratch instead of
                // adding duplicate rows.
                mainWindowObject.listViewTask.Items.Clear();
                mainWindowObject.updateListView();
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 134);
            }

        }
         /// <summary>
         /// Splits a pending-file line into up to six quoted values and returns them in order, with
         /// "" for any that are absent. Returns null after showing error 138 if parsing throws.
         /// </summary>
         protected string[] getDataFromPendingFileLine(string line)
        {
            try
            {
                string[] returnStringArray = 
                {
                    "",
                    "",
                    "",
                    "",
                    "",
		            ""
                };
                // Counts the quote marks seen so far. Value k of the line, counting from zero,
                // collects characters while the count is 2k or 2k+1, which covers the gap before
                // its opening quote and the text inside it.
                int iteration = 0;

                for (int i = 0; i < line.Length; i++)
                {

                    // Quote marks are never copied into a value. They only advance the counter.
                    if (line[i].Equals('"'))
                    {
                        iteration++;
                    }
                    else
                    {
                        if (!line[i].Equals(" "))
                        {
                            // Each branch below fills one slot. A space is dropped while its slot
                            // is still empty, which removes the separator before an opening quote
                            // and any leading spaces inside the value. Spaces after the first real
                            // character are kept.
                            if (iteration < 2)
                            {
                                if (returnStringArray[0].Length== 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[0] += line[i];
                            }
                            else if (iteration < 4)
                            {
                                if (returnStringArray[1].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[1] += line[i];
                            }
                            else if (iteration < 6)
                            {
                                if (returnStringArray[2].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[2] += line[i];
                            }
                            else if (iteration < 8)
                            {
                                if (returnStringArray[3].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[3] += line[i];
                            }
                            else if (iteration < 10)
                            {
                                if (returnStringArray[4].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[4] += line[i];
                            }
                            else if (iteration < 12)
                            {
                                // Characters after the twelfth quote mark, from a seventh value
                                // onward, fall through every branch and are ignored.
                                if (returnStringArray[5].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[5] += line[i];
                            }
                        }
                    }

                }

                // Example: "\"C:\\a b\" \"D:\\x\"" gives ["C:\\a b", "D:\\x", "", "", "", ""]. An
                // empty line gives six empty strings.
                return returnStringArray;
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 138);
                return null;                
            }
        }
         /// <summary>
         /// Same quote-counting split as getDataFromPendingFileLine, applied to completed-file
         /// lines. Only the error code (139) differs.
         /// </summary>
         protected string[] getDataFromCompletedFileLine(string line)
        {
            try
            {
                string[] returnStringArray = 
                {
                    "",
                    "",
                    "",
                    "",
                    "",
		            ""
                };
                // Same meaning as in the pending parser: value k takes characters while the count
                // is 2k or 2k+1.
                int iteration = 0;

                for (int i = 0; i < line.Length; i++)
                {

                    if (line[i].Equals('"'))
                    {
                        iteration++;
                    }
                    else
                    {
                        if (!line[i].Equals(" "))
                        {
                            if (iteration < 2)
                            {
                                if (returnStringArray[0].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[0] += line[i];
                            }
                            else if (iteration < 4)
                            {
                                if (returnStringArray[1].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[1] += line[i];
                            }
                            else if (iteration < 6)
                            {
                                if (returnStringArray[2].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[2] += line[i];
                            }
                            else if (iteration < 8)
                            {
                                if (returnStringArray[3].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[3] += line[i];
                            }
                            else if (iteration < 10)
                            {
                                if (returnStringArray[4].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[4] += line[i];
                            }
                            else if (iteration < 12)
                            {
                                if (returnStringArray[5].Length == 0)
                                {
                                    if (line[i].Equals(' '))
                                    {
                                        continue;
                                    }
                                }
                                returnStringArray[5] += line[i];
                            }
                        }
                    }

                }
                // Unfilled slots stay "", so callers can index all six entries without a length
                // check.
                return returnStringArray;
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 139);
                return null;
            }
        }
         /// <summary>
         /// Rewrites the metadata file without the lines whose job index, as read by getJobIndex,
         /// matches the given index. A non-numeric index makes Convert.ToInt32 throw, and that ends
         /// in error 140 with the file unchanged.
         /// </summary>
         private void deleteThisIndexFromMetaData(string index)
        {
            try
            {
                 // Built from the roaming application-data folder rather than read from
                 // metaDataFilePath.
                 string metaDataFileNew = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\MetaData.txt";
                string[] metaData = File.ReadAllLines(metaDataFileNew);
                List<string> metaDataModified = new List<string>();
                for (int i = 0; i < metaData.Length; i++)
                {
                    // Convert.ToInt32 runs again for every line. Equals is called on getJobIndex's
                    // result, so the lines kept depend on that method's return type matching an
                    // int.
                    if (!getJobIndex(metaData[i]).Equals(Convert.ToInt32(index)))
                    {
                        metaDataModified.Add(metaData[i]);
                    }
                }
                // Every line that did not match is written back in its original order, and the
                // whole file is replaced.
                File.WriteAllLines(metaDataFileNew, metaDataModified.ToArray());
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 140);
            }
        }
         /// <summary>
         /// Prepares a job for resuming from three files named after its index: nP.txt (pending),
         /// nC.txt (completed) and nN.txt (current). It refills the completed-destinations list and
         /// reorders the pending file.
         /// </summary>
         protected void updatePendingFile(int index)
        {
            try
            {
                string pendingFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + index + "P.txt";
                string completedFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + index + "C.txt";
                string currentFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TotalCopier\\" + index + "N.txt";

                // With no pending file the job cannot be resumed, so its metadata line is removed
                // and nothing else is done.
                if (!File.Exists(pendingFileName))
                {
                    deleteThisIndexFromMetaData(index.ToString());
                    return;
                }

                // If either the completed or the current file is missing, everything is left as it
                // is, including the pending file.
                if (!File.Exists(completedFileName) || !File.Exists(currentFileName))
                {
                    return;
                }

                string[] pendingFile = File.ReadAllLines(pendingFileName);
                string[] completedFile = File.ReadAllLines(completedFileName);
                string[] currentFile = File.ReadAllLines(currentFileName);

                List<string> modifiedPending = new List<string>();

                // The current file is expected to hold at most two lines. With more, a message is
                // shown but processing still goes on.
                if (currentFile.Length > 2)
                {
                    exceptionHandling.showMessage("Error occur", true , 152);      
                }

                // Starts from the full pending list. Only the current-file swap below changes it.
                modifiedPending.AddRange(pendingFile);

                
                // Collects the seventh quoted value of every completed line into
                // completedFilesForResumeIntrupptedJob. Entries are appended to whatever the list
                // already holds.
                for (int i = 0; i < completedFile.Length; i++)
                {
                    completedFilesForResumeIntrupptedJob.Add(getDestinationFromCompleted(completedFile[i]));
                }

                if (currentFile.Length > 1 && modifiedPending.Count > 0)
                {
                    
                    // List.Remove drops only the first equal line and does nothing if there is no
                    // exact match. The insert still happens either way.
                    modifiedPending.Remove(currentFile[0]);
                    modifiedPending.Insert(0, currentFile[1]);

                }

                

                // The pending file is rewritten in full, even when nothing in it changed.
                File.WriteAllLines(pendingFileName, modifiedPending.ToArray());
            }
            catch (FileNotFoundException)
            {
                // A file that vanishes between the Exists checks and the reads marks the job
                // "Cancelled" in the metadata instead of showing an error.
                updateMetaDataStatus("Cancelled");
            }
            catch (Exception e) 
            {
                exceptionHandling.showMessage(e, true , 141);
            }
        }
         /// <summary>
         /// Returns the first quoted value of a line, the job source. Characters before the first
         /// quote are included as well, and none are trimmed.
         /// </summary>
         protected string getSource(string line)
        {
            try
            {
                string returnString = "";
                // Text is taken only while the counter is 0 or 1. At 2 the separator is skipped,
                // and the third quote mark ends the scan.
                int iteration = 0;

                for (int i = 0; i < line.Length; i++)
                {
                    if (line[i].Equals('"'))
                    {
                        iteration++;
                    }
                    else if (iteration < 2)
                    {
                        returnString += line[i];
                    }
                    else if (iteration > 2)
                    {
                        break;
                    }

                }

                // Example: "\"C:\\src\" \"D:\\dst\"" returns "C:\\src". A line with no quotes is
                // returned whole.
                return returnString;
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 142);
                return null;                
            }
            
        }
         /// <summary>
         /// Returns the seventh quoted value of a completed-file line, which updatePendingFile
         /// stores as a finished destination.
         /// </summary>
         protected string getDestinationFromCompleted(string line)
        {
            try
            {
                string returnString = "";
                int iteration = 0;

                for (int i = 0; i < line.Length; i++)
                {
                    if (line[i].Equals('"'))
                    {
                        iteration++;
                    }
                    else if (iteration > 12 && iteration < 14)
                    {
                        // The counter is 13 only between the thirteenth and fourteenth quote
                        // marks, which is inside the seventh value.
                        returnString += line[i];
                    }
                    else if (iteration > 14)
                    {
                        // The scan stops after the fifteenth quote. Characters at count 14, the
                        // gap before the eighth value, are ignored.
                        break;
                    }

                }
                // A line with fewer than seven quoted values returns "".
                return returnString;
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, true, 143);
                return null;               
            }
        }
         /// <summary>
         /// Refreshes every progress display from the shared counters, once per timer tick. Elapsed
         /// time grows by one second per tick, and the speed is bytes since the previous tick
         /// labelled "/S", so both assume a one-second interval.
         /// </summary>
         private void timerForSpeedIndicator_Tick(object sender, EventArgs e)
        {

            try
            {
              
                int totalProgressBarValue;
                // Both counters must be non-zero. This avoids dividing by a zero total and leaves
                // the bar as it was before any bytes arrive.
                if (!totalByteCopied.Equals(0) && !totalFilesSize.Equals(0))
                {
                    try
                    {
                        // Works out to 100 × copied / total with both sides in KiB. Example: total
                        // 2048 bytes and copied 512 gives (100 / 2) × 0.5 = 25.
                        totalProgressBarValue = Convert.ToInt32((100f / (totalFilesSize / 1024f)) * ((float)totalByteCopied / 1024));
                            // A result above 100 is not applied, so the bar keeps its last value.
                            // Conversion errors are ignored by the empty catch.
                            if (totalProgressBarValue < 101)
                            {
                                totalProgressBar.Value= totalProgressBarValue;
                          	    
                        	    // In the small (nano) window the same percentage also drives
                        	    // colorProgressBarNano.
                        	    if (isNanoWindow)
                        	    {
		                            colorProgressBarNano.Value = totalProgressBarValue;
	                            }
                            }
                    }
                    catch (Exception) { }
                }


                int CurrentProgressBarValue;
                // Same calculation and guards as the total bar, using the current file's byte
                // pair.
                if (!currentFileCopiedInByteForProgressBar.Equals(0) && !currentFileSizeInByteForProgressBar.Equals(0))
                    {
                        try
                        {
                        CurrentProgressBarValue = Convert.ToInt32((100f / (currentFileSizeInByteForProgressBar / 1024f)) * ((float)currentFileCopiedInByteForProgressBar / 1024));
                            if (CurrentProgressBarValue < 101)
                            {
                                CurrentProgressBar.Value = CurrentProgressBarValue;
                            }
                        }
                        catch (Exception) { }
                    }

                     // Any operation other than "Copy" counts as a move, shown as "Undoing" when
                     // isundoMove is set.
                     if (operationFromClipboard.Trim().Equals("Copy",StringComparison.OrdinalIgnoreCase)) 
                    {
                         titleOperation = "Copying";
                     }
                     else
                     {
                         if (isundoMove)
                         {
                             titleOperation = "Undoing";
                         }
                         else
                         {
                             titleOperation = "Moving";
                         }
                     }

                     if (!isNanoWindow)
                     {
                         labelTitlePerformer.Text = "(Job No " + thisJobIndex + " " + titleOperation + ")";
                     }
                     // Always kept up to date so the free-space panels can show it as their title.
                     windowTitle = "(Job No: " + thisJobIndex + " " + titleOperation + ")";
                     // DateTime values serve as counters here. Only Hour, Minute and Second reach
                     // the bars, so a run longer than a day wraps the display back to zero.
                     elapsedTimeForCurrentFile = elapsedTimeForCurrentFile.AddSeconds(1);
                     elapsedTimeForAllFile = elapsedTimeForAllFile.AddSeconds(1);

                     CurrentProgressBar.setElapsedTime(elapsedTimeForCurrentFile.Hour, elapsedTimeForCurrentFile.Minute, elapsedTimeForCurrentFile.Second);
                     totalProgressBar.setElapsedTime(elapsedTimeForAllFile.Hour, elapsedTimeForAllFile.Minute, elapsedTimeForAllFile.Second);

                     // Remaining files is the total count minus those completed, recomputed on
                     // every tick.
                     lblCompletedFilesTxt.Text = completedFilesCnt.ToString();
                     labelRemainingFilesTxt.Text = ((totalFileCnt - completedFilesCnt)).ToString();
                     lblDoneTxt.Text = GetSizeReadable(totalByteCopied);


                
                // Bytes copied since the previous tick. tillLastSpeed is moved forward further
                // down, so this is a per-tick difference.
                long bytesCopiedSinceLastTick = totalByteCopied - tillLastSpeed;
                      // Stored in currentSpeed for code outside this method.
                      currentSpeed = bytesCopiedSinceLastTick;
                
                lblSpeedIndicator.Text = GetSizeReadable(bytesCopiedSinceLastTick) + "/S";
                
                
                if (isNanoWindow)
                {
                    labelNanoSpeed.Text = GetSizeReadable(bytesCopiedSinceLastTick) + "/S";
                }

                     
                // Both remaining amounts are recomputed from the counters on every tick rather
                // than tracked separately.
                totalDataRemaining = (totalFilesSize - totalByteCopied);
                currentDataRemainig = currentFileSizeInByteForProgressBar - currentFileCopiedInByteForProgressBar;

                // secondsPassed works as a cycle counter. On cycle ticks 1 to 4, one per tick, the
                // matching sample records that tick's speed if its slot is still 0.
                if (speedSample1 == 0 && secondsPassed == 1)
                {
                    speedSample1 = bytesCopiedSinceLastTick;
                }
                else if (speedSample2 == 0 && secondsPassed == 2)
                {
                    speedSample2 = bytesCopiedSinceLastTick;
                }
                else if (speedSample3 == 0 && secondsPassed == 3)
                {
                    speedSample3 = bytesCopiedSinceLastTick;
                }
                else if (speedSample4 == 0 && secondsPassed == 4)
                {
                    speedSample4 = bytesCopiedSinceLastTick;
                }

                
                // A sample of 0 from a stalled tick blocks the average until the next cycle, so
                // avgSpeed keeps its previous value.
                if (speedSample1 > 0 && speedSample2 > 0 && speedSample3 > 0 && speedSample4 > 0)
                {
                    // Integer average of four per-tick byte counts. For example, 100, 200, 300 and
                    // 401 give 1001 / 4 = 250.
                    avgSpeed = (speedSample1 + speedSample2 + speedSample3 + speedSample4) / 4;
                }

                // With no average yet, both remaining-time labels keep whatever they last showed.
                if (avgSpeed>0)
                {
                    
                    // Remaining bytes divided by bytes per tick, taken as seconds and truncated
                    // toward zero.
                    long curRemainSec = currentDataRemainig / avgSpeed;
                    long totalRemainSec = totalDataRemaining / avgSpeed;

                    // A negative total estimate is only clamped here, and the else chain then sets
                    // no text. The current-file block below clamps and still writes "0 Seconds".
                    if (totalRemainSec < 0)
                    {
                        totalRemainSec = 0;
                    }
                    else if ((totalRemainSec < SECONDS_IN_MINUTE))
                    {
                        totalProgressBar.setRemainingTime(totalRemainSec + " Seconds ");
                    }
                    else if ((totalRemainSec < SECONDS_IN_HOUR))
                    {
                        // Math.Round with no mode uses banker's rounding, so an estimate of
                        // exactly 2.5 minutes shows as "2 Minute" and 3.5 shows as "4 Minute".
                        totalProgressBar.setRemainingTime(Math.Round(totalRemainSec / (double)SECONDS_IN_MINUTE, 0) + " Minute");
                    }
                    else if ((totalRemainSec < SECONDS_IN_DAY))
                    {
                        totalProgressBar.setRemainingTime(Math.Round(totalRemainSec / (double)SECONDS_IN_HOUR, 0) + " Hour");
                    }
                    else if ((totalRemainSec >= SECONDS_IN_DAY))
                    {
                        totalProgressBar.setRemainingTime(Math.Round(totalRemainSec / (double)SECONDS_IN_DAY, 0) + " Days");
                    }

                    // The current-file estimate goes negative when more bytes were counted than
                    // the file size held.
                    if (curRemainSec < 0)
                    {
                        curRemainSec = 0;
                    }

                    // Same unit ladder as the total estimate, with seconds, minutes, hours and
                    // days.
                    if ((curRemainSec < SECONDS_IN_MINUTE))
                    {
                        CurrentProgressBar.setRemainingTime(curRemainSec + " Seconds");
                    }
                    else if ((curRemainSec < SECONDS_IN_HOUR))
                    {
                        CurrentProgressBar.setRemainingTime(Math.Round(curRemainSec / (double)SECONDS_IN_MINUTE, 0) + " Minute");
                    }
                    else if ((curRemainSec < SECONDS_IN_DAY))
                    {
                        CurrentProgressBar.setRemainingTime(Math.Round(curRemainSec / (double)SECONDS_IN_HOUR, 0) + " Hour");
                    }
                    else if ((curRemainSec >= SECONDS_IN_DAY))
                    {
                        CurrentProgressBar.setRemainingTime(Math.Round(curRemainSec / (double)SECONDS_IN_DAY, 0) + " Days");
                    }
                }

                // When the window is minimized, the tray icon is rebuilt from the total percentage
                // so progress stays visible there.
                if (WindowState == FormWindowState.Minimized)
                {
                    trayIcon.Icon = getIcon(totalProgressBar.Value.ToString());
                }

                // Must run after all uses of bytesCopiedSinceLastTick so that the next tick
                // measures only its own bytes.
                tillLastSpeed = totalByteCopied;

                // Every 21 ticks the samples and counter are reset. The increment below then
                // brings the counter to 1, so the next tick starts a new sampling cycle, while
                // avgSpeed carries over.
                if (secondsPassed > 20)
                {
                    speedSample1 = 0;
                    speedSample2 = 0;
                    speedSample3 = 0;
                    speedSample4 = 0;
                    secondsPassed = 0;
                }
                secondsPassed++;
            }
            catch (Exception er)
            {
                exceptionHandling.showMessage(er, true ,116);
            }
        }
         /// <summary>
         /// Removes, depth first, every directory under startLocation that is empty or becomes
         /// empty once its children are removed. startLocation itself is never deleted.
         /// </summary>
         private void deleteEmptyDirectory(string startLocation)
        {
            try
            {
                // If startLocation cannot be listed, the outer catch ends the call without any
                // effect.
                foreach (string directory in Directory.GetDirectories(startLocation))
                {
                    try
                    {
                        // Children are handled before their parent is checked, so a chain of
                        // nested empty folders is cleared in a single pass.
                        deleteEmptyDirectory(directory);
                        if (Directory.GetFiles(directory).Length == 0 &&
                            Directory.GetDirectories(directory).Length == 0)
                        {
                            // recursive: false makes the delete fail if something appeared in the
                            // folder meanwhile. The inner catch skips that folder and goes on with
                            // its siblings.
                            Directory.Delete(directory, false);
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }
         /// <summary>
         /// Appends the suffix to the file name, before any extension, until no file of that name
         /// exists, then moves the file there and returns the new path. For example, "a.txt" with
         /// "_" becomes "a_.txt", or "a__.txt" if that is taken too. Each probe waits 100 ms.
         /// Returns null if the move fails.
         /// </summary>
         protected string renameFile(string path, string charAddToEnd)
        {
            try
            {
                // Candidates are built in the same directory, so the move is only a rename.
                string directoryPath = System.IO.Path.GetDirectoryName(path);
                string fullFileName;
                // With an extension, the suffix goes before it. Without one, the suffix is added
                // to the end of the name.
                if (System.IO.Path.HasExtension(path))
                {
                    string extension = System.IO.Path.GetExtension(path);
                    string file = System.IO.Path.GetFileNameWithoutExtension(path);
			        file += charAddToEnd;
                    string candidateFileName = file + extension;

                    while (true)
                    {
                        Thread.Sleep(100);
                        // Once the cancel button reads "Canceling", probing stops and the current
                        // candidate is used even if it exists. File.Move then fails and the method
                        // returns null.
                        if (!btnCancel.Text.Equals("Canceling") && new FileInfo(directoryPath + "\\" + candidateFileName).Exists)
                        {
                            string candidatePath = directoryPath + "\\" + candidateFileName;
                            // Re-reading the extension from the candidate path keeps the suffix in
                            // front of it on every extra round.
                            extension = System.IO.Path.GetExtension(candidatePath);
                            file = System.IO.Path.GetFileNameWithoutExtension(candidatePath);
				            file += charAddToEnd;
                            candidateFileName = file + extension;
                            continue;
                        }
                        break;
                    }
                    fullFileName = candidateFileName;
                }
                else
                {
                    // Example: "data" with suffix "_" tries "data_", then "data__", and so on.
                    fullFileName = System.IO.Path.GetFileName(path) + charAddToEnd;

                    while (true)
                    {
                        Thread.Sleep(100);
                        if (!btnCancel.Text.Equals("Canceling") && new FileInfo(directoryPath + "\\" + fullFileName).Exists)
                        {
                            fullFileName += charAddToEnd;
                            continue;
                        }
                        break;
                    }


                }


                // The source file must still exist here. Any failure of the move shows error 109
                // without closing and returns null.
                File.Move(path, directoryPath + "\\" + fullFileName);


                return directoryPath + "\\" + fullFileName;
            }
            catch (Exception e2)
            {
                exceptionHandling.showMessage(e2 ,false, 109);

                return null;
            }

        }
         /// <summary>
         /// Case-insensitive substring search over item texts, starting at fromIndex.
         /// findiAttemptCount keeps counting across calls until btnSearch_Click resets it.
         /// </summary>
         public void findItems(string itemToFind , int fromIndex)
        {
            
            try
            {
                // Starting past the last item examines nothing and leaves the selection unchanged.
                for (int i = fromIndex; i < pendingTaskListView.Items.Count ; i++)
                {
                    // Counts every item examined, in this call and in the nested ones, which
                    // bounds the select-all recursion below.
                    findiAttemptCount++;
                    
                    if (pendingTaskListView.Items[i].Text.IndexOf(itemToFind, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        
                        // In single-match mode each hit replaces the previous selection, so
                        // repeated searches step through the matches one at a time.
                        if (!checkBoxEnableSelectAllFound.Checked)
                        {
                            pendingTaskListView.SelectedItems.Clear();
                        }
                        pendingTaskListView.Focus();
                        pendingTaskListView.Items[i].Selected = true;
                       
                        
                        
                        // Single-match mode stops at the first hit. btnSearch_Click resumes after
                        // the last selected item.
                        if (!checkBoxEnableSelectAllFound.Checked)
                        {
                            break;

                        }
                        else
                        {
                            // In select-all mode the search stops once more items have been
                            // examined than the list holds.
                            if (findiAttemptCount > pendingTaskListView.Items.Count)
                            {
                                break;
                            }
                            else
                            {
                                pendingTaskListView.Items[i].EnsureVisible();
                                // Continues from the next item, so every later match is added to
                                // the selection. Control then returns to this loop.
                                findItems(itemToFind, pendingTaskListView.Items[i].Index + 1);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, false, 110); 
            }
        }
         /// <summary>
         /// Shows the main panel at the compact 420 × 238 size. It does nothing while the nano
         /// window is in use.
         /// </summary>
         private void panelMainWindowShow()
        {

            if (isNanoWindow)
            {
                return;
            }

         
            // Both free-space panels go behind, so the main panel is the one on top.
            panelNoSpaceForCurrentFile.SendToBack();
            panel2FreeSpaceChaker.SendToBack();


            panelMain.BringToFront();
            panelMain.BringToFront();
            panelMain.BringToFront();
            panelMain.BringToFront();

            // Restores the compact height after the taller free-space layout.
            this.Width = 420;
            this.Height = 238;
        }
         /// <summary>
         /// Switches to the free-space panel for the whole job and makes the window tall enough
         /// (420 × 570) to show it.
         /// </summary>
         private void panelFreeSpaceCheckerForAllShow()
        {

            this.Width = 420;
            this.Height = 570;
            // Uses the title kept up to date by the timer, since the timer writes this label only
            // outside nano mode.
            labelTitlePerformer.Text = windowTitle;
          
	        panelNanoWindow.SendToBack();
	        panel2FreeSpaceChaker.Visible = true;
            panelMain.SendToBack();
            panel2FreeSpaceChaker.BringToFront();
            panel2FreeSpaceChaker.BringToFront();


        }
         /// <summary>
         /// Shows the "no space for the current file" panel at the compact size. Unlike the main
         /// view, it is shown in nano mode too.
         /// </summary>
         private void panelFreeSpaceChackerForCurrentFilesShow()
        {

            this.Width = 420;
            this.Height = 238;
            labelTitlePerformer.Text = windowTitle;

            panelNanoWindow.SendToBack();

            panelNoSpaceForCurrentFile.BringToFront();
            panelNoSpaceForCurrentFile.BringToFront();
            panelNoSpaceForCurrentFile.BringToFront();
            panelNoSpaceForCurrentFile.BringToFront();


        }

         /// <summary>
         /// Formats a byte count with binary units, where 1 KB = 1024 bytes. Example: 1536 → "1.5
         /// KB" and 3 145 728 → "3 MB".
         /// </summary>
         public static string GetSizeReadable(long byteSize)
        {
            try
            {
                // Every non-byte branch below overwrites this value, so it only matters as a
                // starting point.
                double readable = (byteSize < 0 ? -byteSize : byteSize);
                string suffix ;
                // Thresholds are powers of two, and the checks go from the largest unit down so
                // the first match picks the biggest unit that fits.
                if (byteSize >= 0x1000000000000000) // Exabyte
                {
                    suffix = "EB";
                    
                    // The shift is 10 bits short of the unit, and the final division by 1024
                    // supplies the rest, which keeps the fractional part. In the KB branch the
                    // value is used unshifted for the same reason.
                    readable = (byteSize >> 50);
                }
                else if (byteSize >= 0x4000000000000) // Petabyte
                {
                    suffix = "PB";
                    readable = (byteSize >> 40);
                }
                else if (byteSize >= 0x10000000000) // Terabyte
                {
                    suffix = "TB";
                    readable = (byteSize >> 30);
                }
                else if (byteSize >= 0x40000000) // Gigabyte
                {
                    suffix = "GB";
                    readable = (byteSize >> 20);
                }
                else if (byteSize >= 0x100000) // Megabyte
                {
                    suffix = "MB";
                    readable = (byteSize >> 10);

                }
                else if (byteSize >= 0x400) // Kilobyte
                {
                    suffix = "KB";
                    readable = byteSize;
                }
                else
                {
                    // Counts below 1024, including every negative value, are shown as whole bytes,
                    // for example "512 B" or "-2048 B".
                    return byteSize.ToString("0 B"); // Byte
                }

                // Produces the value in the chosen unit. Example: 5 GB = 5 368 709 120 bytes,
                // shifted by 20 gives 5120, and 5120 / 1024 = 5.
                readable = (readable / 1024d);

                // "#.##" keeps at most two decimals and drops trailing zeros, so 2.0 prints as
                // "2".
                return readable.ToString("#.##") + " " + suffix;
            }
            catch (Exception er)
            {
                exceptionHandlingStatic.showMessage(er, true, 111);
                return null;
            }
        }
          
         /// <summary>
         /// The menu text doubles as state: it shows the action the next click will take, and
         /// TopMost is set to match.
         /// </summary>
         protected void menuItemOnTop_Click(object sender, EventArgs e)
        {

            if (menuItemOnTop.Text.Equals("Enable on top"))
            {
                TopMost = true;
                menuItemOnTop.Text = "Disable on top";
            }
            else
            {
                TopMost = false;
                menuItemOnTop.Text = "Enable on top";
            }

        }
         protected void menuItemMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
         /// <summary>
         /// Turns off always-on-top first, through the same menu handler so its text stays
         /// consistent, and then restores the normal window.
         /// </summary>
         protected void menuItemShowNormalWindow_Click(object sender, EventArgs e)
        {
            if (menuItemOnTop.Text.Equals("Disable on top"))
            {
                menuItemOnTop.PerformClick();
            }
            showNormalWindow();
        }
         protected void menuItemCloseFromNano_Click(object sender, EventArgs e)
        {
            Close();
        }
         /// <summary>
         /// Lets the user add files or a folder to the running job through the Add_new_Task dialog.
         /// Nothing changes unless the dialog returns "OK".
         /// </summary>
         private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks these items as coming from the dialog rather than from the pending list.
                fromPendingList = false;
                string operation;
                Add_new_Task addTask = new Add_new_Task();
                // The dialog opens with "Copy" and this job's destination already filled in.
                addTask.setDefaultValues("Copy", destinationGlobal);
                addTask.ShowDialog();
                if (addTask.getResult().Equals("OK", StringComparison.OrdinalIgnoreCase))
                {
                    // isBothCopyAndMoveSelected is set when the added task's operation differs
                    // from the job's own. It is never cleared here.
                    if (addTask.getOperation().Equals("Copy", StringComparison.OrdinalIgnoreCase))
                    {
                        operation = "Copy";
                        if (operationFromClipboard.Trim().Equals("Move", StringComparison.OrdinalIgnoreCase))
                        {
                            isBothCopyAndMoveSelected = true;
                        }
                    }
                    else
                    {
                        operation = "Move";
                        if (operationFromClipboard.Trim().Equals("Copy", StringComparison.OrdinalIgnoreCase))
                        {
                            isBothCopyAndMoveSelected = true;
                        }
                    }
                    // For files, the dialog's list goes into newFilesArray and AddItems gets an
                    // empty folder. For folders, the folder path is passed directly.
                    if (addTask.isFiles())
                    {
                        newFilesArray = addTask.getFiles();
                        AddItems("Files", "", addTask.getDestination(), operation);
                        // Set after AddItems so the copy code knows items were added while the job
                        // was running.
                        doesRunTimeAddingItems = true;
                    }
                    else
                    {
                        AddItems("Folders", addTask.getFolder(), addTask.getDestination(), operation);
                        doesRunTimeAddingItems = true;
                    }
                }
            }
            catch(Exception er)
            {
                exceptionHandling.showMessage(er, false , 108);
            } 
        }
         /// <summary>
         /// Runs or continues a search of the pending list. Each press finds the next match, and it
         /// starts again from the top once every item has been examined.
         /// </summary>
         private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (pendingTaskListView.Items.Count > 0)
                {
                    // New search text or a changed select-all option starts over: the selection
                    // and the examined-item count are cleared.
                    if (isSearchBoxTextChanged)
                    {
                        pendingTaskListView.SelectedItems.Clear();
                        isSearchBoxTextChanged = false;
                        findiAttemptCount = 0;
                    }
                    if (textBoxSearch.Text.Equals(""))
                    {
                        MessageBox.Show("Please Enter text to search", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {

                        // With a selection and items still left to examine, the search resumes
                        // after the last selected item.
                        if (pendingTaskListView.SelectedItems.Count >= 1 && findiAttemptCount < pendingTaskListView.Items.Count)
                        {
                        
                        
                            // SelectedItems is ordered by list position, so its last entry is the
                            // lowest selected item.
                            int lastSelectedIndex = pendingTaskListView.SelectedItems[pendingTaskListView.SelectedItems.Count - 1].Index;
                            findItems(textBoxSearch.Text, lastSelectedIndex + 1);
                        }
                        else
                        {
                            // Wraps to the top with a fresh count, so once the last match is
                            // passed the next press finds the first one again.
                            findiAttemptCount = 0;
                            findItems(textBoxSearch.Text, 0);
                        }


                    }
                }
                else
                {
                    MessageBox.Show("List is empty", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                pendingTaskListView.Focus();
            }
            catch (Exception ert)
            {
                exceptionHandling.showMessage(ert, false, 113); 
            }
        }
         /// <summary>
         /// Only sets a flag, so the next search starts over rather than continuing the previous
         /// one.
         /// </summary>
         private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            isSearchBoxTextChanged = true;
        }
         /// <summary>
         /// Changing between single and select-all mode also restarts the search, because the
         /// counting differs.
         /// </summary>
         private void checkBoxEnableSelectAllFound_CheckedChanged(object sender, EventArgs e)
        {
            isSearchBoxTextChanged = true;
        }
         /// <summary>
         /// Moves the selected items of a list view one step or all the way in the given direction,
         /// keeping their order relative to each other. Errors show code 114 without closing.
         /// </summary>
         private static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            try
            {
            
                // Focus is set first so the moved items stay visibly selected.
                sender.Focus();
                switch (direction)
                {
                    #region < Up >

                    case MoveDirection.Up:
                        // Working top to bottom means an item moves up before the selected item
                        // below it, so a block of adjacent selected items stays in order. An item
                        // already at index 0, or below a selected item that stayed, stays where it
                        // is.
                        foreach (ListViewItem item in sender.SelectedItems)
                        {
                            if (!item.Index.Equals(0) && !sender.Items[item.Index - 1].Selected)
                            {
                                int index = item.Index;
                                sender.Items.RemoveAt(index);
                                sender.Items.Insert(index - 1, item);
                                item.Selected = true;
                                item.EnsureVisible();
                            }
                        }
                        break;

                    #endregion
                    
                    #region < Down >

                    case MoveDirection.Down:
                        // Goes from the lowest selected item upward, so an item moves down before
                        // the selected item above it. A block of adjacent selected items therefore
                        // stays in order.
                        for (int i = sender.SelectedItems.Count; i > 0; i--)
                        {
                            // An item already in the last row, or sitting just above a selected
                            // item that did not move, stays where it is.
                            if (!sender.SelectedItems[i - 1].Index.Equals(sender.Items.Count - 1) && !sender.Items[sender.SelectedItems[i - 1].Index + 1].Selected)
                            {
                                ListViewItem toMove = sender.SelectedItems[i - 1];
                                int index = sender.SelectedItems[i - 1].Index;
                                sender.Items.RemoveAt(index);
                                sender.Items.Insert(index + 1, toMove);
                                toMove.Selected = true;
                                toMove.EnsureVisible();
                            }
                        }
                        break;

                    #endregion

                    #region < Top >

                    case MoveDirection.Top:
                        // Each item goes just below the ones already moved, so the selection keeps
                        // its order.
                        int top = 0;
                        foreach (ListViewItem item in sender.SelectedItems)
                        {
                            if (!item.Index.Equals(top))
                            {
                                int index = item.Index;
                                sender.Items.RemoveAt(index);
                                sender.Items.Insert(top, item);
                                item.Selected = true;
                                item.EnsureVisible();
                            }
                            top++;
                        }
                        break;

                    #endregion

                    #region < Bottom >

                    case MoveDirection.Bottom:
                        // Each item goes just above the ones already moved, so the selection keeps
                        // its order.
                        int bottom = sender.Items.Count - 1;
                        for (int i = sender.SelectedItems.Count; i > 0; i--)
                        {
                            if (!sender.SelectedItems[i - 1].Index.Equals(bottom))
                            {
                                ListViewItem toMove = sender.SelectedItems[i - 1];
                                int index = sender.SelectedItems[i - 1].Index;
                                sender.Items.RemoveAt(index);
                                sender.Items.Insert(bottom, toMove);
                                toMove.Selected = true;
                                toMove.EnsureVisible();
                            }
                            bottom--;
                        }
                        break;

                        #endregion
                }
            }
            catch (Exception er) {
                exceptionHandlingStatic.showMessage(er, false, 114);
            }
        }
         /// <summary>
         /// The four move buttons all require a selection. Otherwise a message is shown and the
         /// list is left untouched.
         /// </summary>
         private void btnUp_Click(object sender, EventArgs e)
        {
            if (pendingTaskListView.SelectedItems.Count > 0)
            {
                MoveListViewItems(pendingTaskListView, MoveDirection.Up);
                pendingTaskListView.Focus();
            }
            else
            {
                MessageBox.Show("Please Select Item", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
         private void btnDown_Click(object sender, EventArgs e)
        {
            if (pendingTaskListView.SelectedItems.Count > 0)
            {
                MoveListViewItems(pendingTaskListView, MoveDirection.Down);
                pendingTaskListView.Focus();
            }
            else
            {
                MessageBox.Show("Please Select Item", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
         /// <summary>
         /// Removes every selected task, then rebuilds the pending data and the metadata file from
         /// what remains.
         /// </summary>
         private void btnRemove_Click(object sender, EventArgs e)
        {

            if (pendingTaskListView.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in pendingTaskListView.SelectedItems)
                {
                    removeItems(item);
                }
                // Runs only after all removals, so the stored data matches the final list.
                resetPendingListData();
                updateMetaDataFile();
            }
            else
            {
                MessageBox.Show("Please select item for remove", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
         /// <summary>
         /// Takes one task off the list and subtracts it from the shared totals that the timer and
         /// both windows display.
         /// </summary>
         public void removeItems(ListViewItem itemForRemove)
        {
            try
            {
                totalFileCnt -= 1;
                // The third column's Tag must hold the item's size in bytes as text. If it is
                // missing or not a number, the catch shows error 115.
                totalFilesSize -= long.Parse(itemForRemove.SubItems[2].Tag.ToString());
                lblTotalSizeTxt.Text = GetSizeReadable(totalFilesSize);
                labelNanoTotalSize.Text = GetSizeReadable(totalFilesSize);
                lblTotalFilesTxt.Text = totalFileCnt.ToString();
                labelNanoTotalFiles.Text = totalFileCnt.ToString();
                itemForRemove.Remove();
            }
            catch (Exception e)
            {
                exceptionHandling.showMessage(e, false, 115); 
            }
        }
         private void btnTop_Click(object sender, EventArgs e)
        {
            if (pendingTaskListView.SelectedItems.Count > 0)
            {
                MoveListViewItems(pendingTaskListView, MoveDirection.Top);
                pendingTaskListView.Focus();
            }
            else
            {
                MessageBox.Show("Please Select Item", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        private void btnBottom_Click(object sender, EventArgs e)
        {
            if (pendingTaskListView.SelectedItems.Count > 0)
            {
                MoveListViewItems(pendingTaskListView, MoveDirection.Bottom);
                pendingTaskListView.Focus();
            }
            else
            {
                MessageBox.Show("Please Select Item", getAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        /// <summary>
        /// Each header click flips the sort order, whichever column was clicked, and sorts that
        /// column with IntegerComparer.
        /// </summary>
        private void pendingTaskListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (colomnSortingOrder.Equals(SortOrder.Ascending))
            {
                colomnSortingOrder = SortOrder.Descending;
            }
            else
            {
                colomnSortingOrder = SortOrder.Ascending;
            }
            // A new comparer is assigned on every click, so the direction just chosen is the one
            // Sort applies.
            this.pendingTaskListView.ListViewItemSorter = new IntegerComparer(e.Column, colomnSortingOrder);
            pendingTaskListView.Sort();
        }
        /// <summary>
        /// Hides the main panel, letting the panel behind it show.
        /// </summary>
        private void btnSkip_Click_1(object sender, EventArgs e)
        {
            panelMain.Visible = false;
        }
        /// <summary>
        /// Aborts at the free-space prompt by closing the window, first putting back the clipboard
        /// file list if the job had changed it.
        /// </summary>
        private void buttonAbortInfreeSpaceChacker_Click(object sender, EventArgs e)
        {
            // Restores the saved file list only when both the flag is set and saved data exists.
            if (doesClipboardResetRequired && forResetWithThisClipboardData != null)
            {
                Clipboard.SetData(DataFormats.FileDrop, forResetWithThisClipboardData);
            }
            // Set before Close so the closing code can tell this abort from an ordinary close.
            doNotAskForCancel = true;
            this.Close();
        }
         /// <summary>
         /// These two buttons only record the whole-job choice. insertToMetaData writes it into the
         /// job's metadata line.
         /// </summary>
         private void buttonForceCopyInFreeSpaceChacker_Click(object sender, EventArgs e)
        {
            whatTodoIfNotEnoughSpace = "Force Copy";
        }
         private void buttonAutoAdjustInFreeSpaceChacker_Click(object sender, EventArgs e)
        {
            whatTodoIfNotEnoughSpace = "Auto Adjust";
        }
         /// <summary>
         /// These two buttons record the choice for a file that does not fit, as a string read by
         /// other code.
         /// </summary>
         private void buttonNotSpaceSkip_Click(object sender, EventArgs e)
        {
            whatToDoIfNotEnoughSpaceForCurrentFile = "Skip";
        }
         private void buttonNotSpaceAlwaySkip_Click(object sender, EventArgs e)
        {
            whatToDoIfNotEnoughSpaceForCurrentFile = "Always Skip";
        }
    }
}
