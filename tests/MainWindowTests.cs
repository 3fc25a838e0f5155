/*
 * Drives the main window through its menu items and checks the results on disk, in the MetaData
 * job record, in the registry and on the clipboard. Interrupted fakes a job left by an earlier
 * run: it appends a quoted record line and writes that job's P, C and N files under the app-data
 * folder. Resume then selects that job's row and clicks Resume. Each test runs inside Ui.Run and
 * calls Job.WaitDone before it checks any files.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TotalCopier.Tests
{
    /// <summary>What starts from the main window: the job list, resume, undo, a lost drive, slots and settings.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// The job record file holds one job per line, with each field quoted.
        /// </summary>
        static string MetaData => Path.Combine(Ui.AppData, "MetaData.txt");

        /// <summary>
        /// Wraps each field in double quotes and joins the fields with single spaces, so Line("3",
        /// "C:\\s") gives "3" "C:\s" with the quotes kept.
        /// </summary>
        static string Line(params string[] fields) => string.Join(" ", fields.Select(f => "\"" + f + "\""));

        /// <summary>Leaves a job as an earlier run would have: its MetaData line and its P, C and N files.</summary>
        static int Interrupted(string status, string[] pending, string[] completed)
        {
            // The folder is created first so that AppendAllLines and WriteAllLines have somewhere
            // to write.
            Directory.CreateDirectory(Ui.AppData);
            // With no MetaData file the index is 100, and with two existing lines it is 102.
            int index = File.Exists(MetaData) ? File.ReadAllLines(MetaData).Length + 100 : 100;
            // Field order, as the job list shows it in the first test: index, source, destination,
            // status, operation, file count, size in bytes, date and conflict mode.
            File.AppendAllLines(MetaData, new[] { Line(index.ToString(), "s", "d", status, "Copy", pending.Length.ToString(), "10", DateTime.Now.ToString(), "Force Copy") });
            File.WriteAllLines(Path.Combine(Ui.AppData, index + "P.txt"), pending);
            File.WriteAllLines(Path.Combine(Ui.AppData, index + "C.txt"), completed);
            // The N file gets only the first pending line.
            File.WriteAllLines(Path.Combine(Ui.AppData, index + "N.txt"), pending.Take(1));
            return index;
        }

        static void Resume(MainWindow main, int index)
        {
            // Single throws unless exactly one row shows this index, so the job list must already
            // hold the record when the window is built.
            main.listViewTask.Items.Cast<ListViewItem>().Single(i => i.Text == index.ToString()).Selected = true;
            Job.Item(main, "menuItemResume").PerformClick();
        }

        [Fact]
        public void TheJobListShowsEveryRecordedJobAndTheLastIndex()
        {
            // MetaData is deleted first so that getLastIndex reports 0. Two records with indexes 3
            // and 11 are then written, and getLastIndex returns 11.
            Ui.Run(() =>
            {
                File.Delete(MetaData);
                Assert.Equal(0, Job.Main().getLastIndex());
                File.WriteAllLines(MetaData, new[]
                {
                    Line("3", "C:\\s", "D:\\d", "Completed", "Copy", "2", "2048", "1/1/2026", "Force Copy"),
                    Line("11", "C:\\s", "D:\\d", "Pending", "Move", "1", "5", "1/1/2026", "Auto Adjust"),
                });
                // A fresh main window is built after the file is written, and its rows follow the
                // file's order.
                var main = Job.Main();
                Assert.Equal(11, main.getLastIndex());
                var rows = main.listViewTask.Items.Cast<ListViewItem>().ToList();
                Assert.Equal(new[] { "3", "11" }, rows.Select(r => r.Text));
                // The size column turns 2048 bytes into "2 KB", and every other field is shown as
                // written.
                Assert.Equal(new[] { "3", "C:\\s", "D:\\d", "Completed", "Copy", "2", "2 KB", "1/1/2026", "Force Copy" }, rows[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            });
        }

        [Fact]
        public void APendingJobResumesWithoutCopyingCompletedFilesAgain()
        {
            Ui.Run(() =>
            {
                string source = Ui.Folder("source"), destination = Ui.Folder("destination");
                string a = Ui.Write(Path.Combine(source, "a.txt"), "new a"), b = Ui.Write(Path.Combine(source, "b.txt"), "bee");
                string doneA = Ui.Write(Path.Combine(destination, "a.txt"), "old"), doneB = Path.Combine(destination, "b.txt");
                // The destination a.txt already holds "old". The completed list names a, with a
                // seventh field for where it went, so only b should be copied on resume.
                string lineA = Line(a, doneA, "Copy", "Overwrite", "1", "1");
                int index = Interrupted("Pending", new[] { lineA, Line(b, doneB, "Copy", "Overwrite", "1", "1") }, new[] { Line(a, doneA, "Copy", "Overwrite", "1", "1", doneA) });
                var main = Job.Main();
                Resume(main, index);
                Job.WaitDone();
                Assert.Equal("old", File.ReadAllText(doneA));
                Assert.Equal("bee", File.ReadAllText(doneB));
                // Job.Meta gives the job's record line, and a finished resume rewrites its status
                // to Completed.
                Assert.Contains("\"Completed\"", Job.Meta(index));
            });
        }

        [Fact]
        public void TheLastMoveIsUndone()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                string tree = Ui.Folder("tree");
                string b = Ui.Write(Path.Combine(tree, "sub", "b.txt"), "beta");
                string destination = Ui.Folder("destination");
                // The source b is gone after the paste, which shows the tree was moved rather than
                // copied.
                Job.Paste(main, destination, true, tree);
                Job.WaitDone();
                Assert.False(File.Exists(b));
                var undo = Job.Item(main, "menuItemUndo");
                Assert.True(undo.Enabled);
                // Undo puts b back in its source folder, removes the moved copy and marks the
                // newest record Undone.
                undo.PerformClick();
                Job.WaitDone();
                Assert.Equal("beta", File.ReadAllText(b));
                Assert.False(File.Exists(Path.Combine(destination, "tree", "sub", "b.txt")));
                Assert.Contains("\"Undone\"", Job.Meta(main.getLastIndex()));
            });
        }

        /// <summary>A pending job whose source is on a drive that is gone: Z:\ for "/".</summary>
        [Theory]
        [InlineData("OK", "Completed")]
        [InlineData("Cancel", "Cancelled")]
        [InlineData("Cancel and add to pending", "Pending")]
        public void ALostDriveIsReplacedOrTheJobIsSetAside(string answer, string status)
        {
            Ui.Run(() =>
            {
                string a = Ui.Write(Path.Combine(Ui.Folder("source"), "a.txt"), "alpha");
                string copied = Path.Combine(Ui.Folder("destination"), "a.txt");
                // The probe window is used only to read the volume id of "/", and it is closed
                // before the job is resumed.
                var probe = new Performer();
                string volume = (string)Ui.Call(probe, "getVolumeId", "/");
                Ui.Field(probe, "doNotAskForCancel", true);
                probe.Close();
                // Substring(1) drops the first character of the real path and Z:\ is put in front.
                // Both volume fields get the id of "/".
                int index = Interrupted("Pending", new[] { Line("Z:\\" + a.Substring(1), copied, "Copy", "Overwrite", volume, volume) }, new string[0]);
                var main = Job.Main();
                // The handler is registered before Resume because the DriveNotFound dialog opens
                // during the resume.
                Ui.Once<DriveNotFound>(d => Ui.Click(d, answer));
                Resume(main, index);
                Job.WaitDone();
                // The file is copied only when the dialog is answered OK.
                Assert.Equal(answer == "OK", File.Exists(copied));
                // The record starts with a quote, so splitting on '"' gives "", index, " ",
                // source, " ", destination, " ", status. Item 7 is therefore the status.
                Assert.Equal(status, Job.Meta(index).Split('"')[7]);
                // The P file is kept only when the job is set aside as Pending.
                Assert.Equal(status == "Pending", File.Exists(Path.Combine(Ui.AppData, index + "P.txt")));
            });
        }

        [Fact]
        public void SlotsAreSavedListedPastedAndReset()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                var many = Enumerable.Range(1, 12).Select(i => "/files/f" + i).ToArray();
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, many), true);
                var save = Job.Item(main, "menuItemSaveSlot").DropDownItems;
                // Menu entry 2 is clicked twice with the same twelve paths, and entry 0 is then
                // clicked with one file. The list ends as [3, 1], so entry 2 maps to slot 3, entry
                // 0 maps to slot 1, and a repeated save adds no second entry.
                save[2].PerformClick();
                save[2].PerformClick();
                string file = Ui.Write(Path.Combine(Ui.Folder("source"), "s.txt"), "slot");
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { file }), true);
                save[0].PerformClick();
                Assert.Equal(new[] { 3, 1 }, main.liveClipboardList);

                // the manager puts back what the user copied, text included
                Clipboard.SetText("copied text");
                // Opening the manager leaves the text the user copied on the clipboard.
                Job.Item(main, "menuItemMultiClipboard").PerformClick();
                Assert.Equal("copied text", Clipboard.GetText());
                var manager = Application.OpenForms.OfType<Multiclipboard_Manager>().Single();
                var rows = Ui.Control<ListView>(manager, "listViewClipboards").Items.Cast<ListViewItem>().ToList();
                Assert.Equal(new[] { "3", "1" }, rows.Select(r => r.Text));
                // The preview shows only the first ten of the twelve paths, each one prefixed by
                // two spaces.
                Assert.Equal(string.Concat(many.Take(10).Select(p => "  " + p)), rows[0].SubItems[1].Text);

                string user = Ui.Write(Path.Combine(Ui.Folder("user"), "u.txt"), "user");
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { user }), true);
                string destination = Ui.Folder("destination");
                Job.Folder(destination);
                // Pasting slot 1 copies s.txt into the chosen folder and then puts the user's own
                // file list back on the clipboard.
                Job.Item(main, "menuItemPasteSlot").DropDownItems[0].PerformClick();
                Job.WaitDone();
                Assert.Equal("slot", File.ReadAllText(Path.Combine(destination, "s.txt")));
                Assert.Equal(new[] { user }, Clipboard.GetData(DataFormats.FileDrop));

                // Reset empties the slot list and clears clipboard3.
                Ui.Click(manager, "Reset Multi-Clipboard");
                Assert.Empty(main.liveClipboardList);
                Assert.Null(main.clipboard3);
            });
        }

        [Fact]
        public void TheNextJobFollowsTheSettings()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                try
                {
                    // The dialog handler is set before MenuItemSettings_Click opens Settings, so
                    // the OK click runs on that dialog.
                    Action<bool, string, string> settings = (nano, buffer, suffix) =>
                    {
                        Ui.Once<Settings>(d =>
                        {
                            Ui.Control<CheckBox>(d, "checkBoxSJWNW").Checked = nano;
                            Ui.Control<TextBox>(d, "textBoxBZ").Text = buffer;
                            Ui.Control<TextBox>(d, "textBoxRNRFN").Text = suffix;
                            Ui.Click(d, "OK");
                        });
                        main.MenuItemSettings_Click(null, EventArgs.Empty);
                    };
                    settings(true, "4096", "_x");
                    // With checkBoxSJWNW checked, the registry value SJWNW reads 0.
                    Assert.Equal(0, Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "SJWNW", null));
                    var job = new Performer();
                    // A job window opened after this setting has the size 210 by 115 and takes its
                    // buffer from the setting.
                    Assert.Equal(new System.Drawing.Size(210, 115), job.Size);
                    Assert.Equal(4096, Ui.Field(job, "defaultBuffer"));
                    job.Close();

                    // A buffer of "abc" is not a number, and the next job falls back to 1048576,
                    // which is also what the registry then stores.
                    settings(false, "abc", "_x");
                    string source = Ui.Write(Path.Combine(Ui.Folder("source"), "f.txt"), "new");
                    string destination = Ui.Folder("destination");
                    Ui.Write(Path.Combine(destination, "f.txt"), "old");
                    // Answering Rename New gives the incoming file the suffix, so f.txt arrives as
                    // f_x.txt and the old f.txt stays.
                    Ui.Once<PromteDialog>(d => Ui.Click(d, "Rename New"));
                    Job.Paste(main, destination, false, source);
                    Assert.Equal(1048576, Ui.Field(Job.Window, "defaultBuffer"));
                    Job.WaitDone();
                    Assert.Equal("new", File.ReadAllText(Path.Combine(destination, "f_x.txt")));
                    Assert.Equal("1048576", Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", "BZ", null));
                }
                finally
                {
                    // This runs even when an assert fails, so later tests start from a buffer of
                    // 1048576 and the suffixes _Old and _New.
                    Settings.writeSettings(1, 1, 0, "1048576", "_Old", "_New");
                }
            });
        }
    }
}
