/*
 * Drives a running copy job through its window, the way a user would. Slowly sets a 16384-byte
 * buffer so a 40 MiB file keeps the job busy, and Paused leaves the job stopped part-way through
 * that file. Each test pastes files through the main window, presses the job's buttons by control
 * name, and checks the files at the destination, the job's saved metadata and the rows of its
 * queue. Answers to dialogs and panels must be registered with Ui.Once, Ui.When or Ui.Press before
 * the action that opens them, because that action does not return until they are answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TotalCopier.Tests
{
    /// <summary>What the user does to a running job: pause, skip, cancel, the queue, space, window modes.</summary>
    public class ControlJobTests
    {
        /// <summary>
        /// 40 &lt;&lt; 20 is 41,943,040 bytes, which at 16384 bytes a turn is 2560 turns of the
        /// copy loop.
        /// </summary>
        const long Large = 40L << 20;

        /// <summary>Runs the body with a small buffer, so a large file takes many turns of the copy loop.</summary>
        static void Slowly(Action body)
        {
            Ui.Run(() =>
            {
                // BZ is the buffer-size value that Settings edits; the finally restores the
                // Settings default, so a failing body does not leave later tests copying slowly.
                Job.Setting("BZ", "16384");
                try { body(); }
                finally { Job.Setting("BZ", "1048576"); }
            });
        }

        /// <summary>
        /// The job's private count of bytes copied of the current file; it is the value the pause
        /// assertions compare.
        /// </summary>
        static long Copied(Performer job) => (long)Ui.Field(job, "currentFileCopiedInByteForProgressBar");

        /// <summary>Pauses the job in the middle of its large file.</summary>
        static Performer Paused()
        {
            var job = Job.WaitCopying();
            Job.Push(job, "btnPause");
            // Gives the window time to act on the pause before the counter is read.
            Ui.Pump(300);
            // A count strictly between 1 and Large - 1 shows the pause landed inside the file, not
            // before it started or after it ended.
            Assert.InRange(Copied(job), 1, Large - 1);
            return job;
        }

        [Fact]
        public void PauseStopsTheCopyUntilResumed()
        {
            Slowly(() =>
            {
                var main = Job.Main();
                string big = Job.Big(Path.Combine(Ui.Folder("source"), "big.bin"), Large);
                string destination = Ui.Folder("destination");
                Job.Paste(main, destination, false, big);
                var job = Paused();
                long paused = Copied(job);
                Ui.Pump(500);
                // An unchanged count after another 500 ms shows nothing was copied while paused.
                Assert.Equal(paused, Copied(job));
                // The second press resumes; the full length checked below shows the copy carried
                // on from where it stopped.
                Job.Push(job, "btnPause");
                Job.WaitDone();
                Assert.Equal(Large, new FileInfo(Path.Combine(destination, "big.bin")).Length);
            });
        }

        [Fact]
        public void SkipDropsTheCurrentFileAndGoesOn()
        {
            Slowly(() =>
            {
                var main = Job.Main();
                string folder = Ui.Folder("source");
                string big = Job.Big(Path.Combine(folder, "big.bin"), Large);
                string existing = Ui.Write(Path.Combine(folder, "existing.txt"), "new");
                string small = Ui.Write(Path.Combine(folder, "small.txt"), "small");
                string destination = Ui.Folder("destination");
                string inTheWay = Ui.Write(Path.Combine(destination, "existing.txt"), "old");
                // Registered before the paste because the collision for existing.txt is asked
                // while the paste runs.
                Ui.Once<PromteDialog>(d => Ui.Click(d, "Overwrite"));
                Job.Paste(main, destination, false, big, existing, small);
                var job = Paused();
                Job.Push(job, "btnSkip");
                // resumed and paused again while the skipped file is being put away (the window
                // busy): the job waits before the next file, whose skip keeps the file in the way
                Job.Push(job, "btnPause");
                System.Threading.Thread.Sleep(500);
                Job.Push(job, "btnPause");
                Ui.Pump(500);
                // big.bin has left the queue once skipped, so only existing.txt and small.txt
                // remain.
                Assert.Equal(2, job.pendingTaskListView.Items.Count);
                // This skip hits existing.txt, so the earlier Overwrite answer never applies and
                // "old" survives.
                Job.Push(job, "btnSkip");
                Job.Push(job, "btnPause");
                Job.WaitDone();
                // A skipped file leaves no partial copy at the destination.
                Assert.False(File.Exists(Path.Combine(destination, "big.bin")));
                Assert.Equal("old", File.ReadAllText(inTheWay));
                Assert.Equal("small", File.ReadAllText(Path.Combine(destination, "small.txt")));
            });
        }

        [Fact]
        public void CancelEndsTheJobAndDropsItsQueue()
        {
            Slowly(() =>
            {
                var main = Job.Main();
                string big = Job.Big(Path.Combine(Ui.Folder("source"), "big.bin"), Large);
                string destination = Ui.Folder("destination");
                Job.Paste(main, destination, false, big);
                // Answers the confirmation that the cancel raises; it must be set up before the
                // button is pushed.
                Ui.Press("Yes", "Do you want to close this window?");
                Job.Push(Paused(), "btnCancel");
                Job.WaitDone();
                int index = main.getLastIndex();
                // The job's metadata records the status "Cancelled", and no index + "P.txt" queue
                // file is left in AppData.
                Assert.Contains("\"Cancelled\"", Job.Meta(index));
                Assert.False(File.Exists(Path.Combine(Ui.AppData, index + "P.txt")));
                Assert.False(File.Exists(Path.Combine(destination, "big.bin")));
            });
        }

        [Fact]
        public void CancelAndAddToPendingKeepsTheJobForLater()
        {
            Slowly(() =>
            {
                var main = Job.Main();
                string big = Job.Big(Path.Combine(Ui.Folder("source"), "big.bin"), Large);
                Job.Paste(main, Ui.Folder("destination"), false, big);
                var job = Paused();
                ((ContextMenuStrip)Ui.Field(job, "contextMenuStipOnCancel")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Cancel and add to pending").PerformClick();
                Job.WaitDone();
                int index = main.getLastIndex();
                Assert.Contains("\"Pending\"", Job.Meta(index));
                // The saved queue file keeps the path of the file that was being copied, so the
                // job can be picked up later.
                Assert.Contains("big.bin\"", File.ReadAllText(Path.Combine(Ui.AppData, index + "P.txt")));
            });
        }

        [Fact]
        public void TheQueueIsSearchedReorderedSortedAndTrimmed()
        {
            Slowly(() =>
            {
                var main = Job.Main();
                string folder = Ui.Folder("source");
                string big = Job.Big(Path.Combine(folder, "big.bin"), Large);
                // Sizes, dates and names differ in order so that each sort gives its own order;
                // "B.txt" is upper case to show the name sort ignores case.
                var sizes = new[] { 3000, 20, 1000, 2000 };
                var years = new[] { 2020, 2019, 2021, 2018 };
                var names = new[] { "a.txt", "B.txt", "c.txt", "d.txt" };
                var files = names.Select((n, i) =>
                {
                    string path = Ui.Write(Path.Combine(folder, n), new string('x', sizes[i]));
                    File.SetLastWriteTime(path, new DateTime(years[i], 6, 1));
                    return path;
                }).ToArray();
                string destination = Ui.Folder("destination");
                Job.Paste(main, destination, false, new[] { big }.Concat(files).ToArray());
                var job = Paused();
                var queue = job.pendingTaskListView;
                Func<string> order = () => string.Join(" ", queue.Items.Cast<ListViewItem>().Select(i => i.Text));
                Func<string> selected = () => string.Join(" ", queue.SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
                Action<string> select = name => { queue.SelectedItems.Clear(); queue.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true; };
                // big.bin is absent because it is the file being copied; the rest keep their paste
                // order.
                Assert.Equal("a.txt B.txt c.txt d.txt", order());

                Ui.Control<TextBox>(job, "textBoxSearch").Text = "C.";
                Job.Push(job, "btnSearch");
                // Search ignores case, and with select-all-found off only one match is selected.
                Assert.Equal("c.txt", selected());
                Ui.Control<CheckBox>(job, "checkBoxEnableSelectAllFound").Checked = true;
                Ui.Control<TextBox>(job, "textBoxSearch").Text = ".TXT";
                Job.Push(job, "btnSearch");
                // With select-all-found on, ".TXT" selects all four queued files.
                Assert.Equal(4, queue.SelectedItems.Count);

                select("d.txt"); Job.Push(job, "btnTop");
                select("a.txt"); Job.Push(job, "btnBottom");
                select("c.txt"); Job.Push(job, "btnUp");
                select("d.txt"); Job.Push(job, "btnDown");
                // Traced: a B c d, then d to top gives d a B c, a to bottom gives d B c a, c up
                // gives d c B a, d down gives c d B a.
                Assert.Equal("c.txt d.txt B.txt a.txt", order());

                Action<int> sortBy = column => Ui.Call(job, "pendingTaskListView_ColumnClick", queue, new ColumnClickEventArgs(column));
                sortBy(2);
                // Column 2 orders by size, largest first: a 3000, d 2000, c 1000, B 20.
                Assert.Equal("a.txt d.txt c.txt B.txt", order());
                sortBy(0);
                // Column 0 orders by name ignoring case, so B.txt falls between a.txt and c.txt.
                Assert.Equal("a.txt B.txt c.txt d.txt", order());
                sortBy(3);
                // Column 3 orders by date, newest first: c 2021, a 2020, B 2019, d 2018.
                Assert.Equal("c.txt a.txt B.txt d.txt", order());

                select("B.txt");
                Job.Push(job, "btnRemove");
                Assert.Equal("4", Ui.Control<Label>(job, "lblTotalFilesTxt").Text);
                // The totals still count the current file: big.bin plus a, c and d is 4 files and
                // Large + 3000 + 1000 + 2000 bytes.
                Assert.Equal(Performer.GetSizeReadable(Large + 6000), Ui.Control<Label>(job, "lblTotalSizeTxt").Text);
                Job.Push(job, "btnPause");
                Job.WaitDone();
                // The removed B.txt is never copied.
                Assert.Equal(new[] { "a.txt", "big.bin", "c.txt", "d.txt" }, Directory.GetFiles(destination).Select(Path.GetFileName).OrderBy(n => n));
            });
        }

        [Fact]
        public void FilesAreAddedToARunningJobButNotTwice()
        {
            Slowly(() =>
            {
                var main = Job.Main();
                string folder = Ui.Folder("source");
                // Four times Large keeps the job on its first file through every addition below.
                string big = Job.Big(Path.Combine(folder, "big.bin"), 4 * Large);
                string e = Ui.Write(Path.Combine(folder, "e.txt"), "e");
                string f = Ui.Write(Path.Combine(folder, "f.txt"), "f");
                var old = new[] { "g.txt", "h.txt", "k.txt" }.Select(n => Ui.Write(Path.Combine(folder, n), "new")).ToArray();
                string destination = Ui.Folder("destination");
                foreach (string n in old) Ui.Write(Path.Combine(destination, Path.GetFileName(n)), "old");
                Job.Paste(main, destination, false, big);
                var job = Job.WaitCopying();
                // Fills the add dialog's file list directly and confirms it, bypassing a file
                // chooser.
                Ui.Once<Add_new_Task>(d => { Ui.Field(d, "files", new[] { e }); Ui.Click(d, "OK"); });
                Job.Push(job, "btnAdd");
                Assert.Contains(job.pendingTaskListView.Items.Cast<ListViewItem>(), i => i.Text == "e.txt");
                Func<string> queue = () => string.Join(" ", job.pendingTaskListView.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Pastes into the running job, answers the collision dialog, waits until it was
                // answered, then pumps so the queue is updated before it is read.
                Action<string, string[]> add = (answer, files) =>
                {
                    bool answered = false;
                    Ui.Once<PromteDialog>(d => { answered = true; Ui.Click(d, answer); });
                    Job.Paste(main, destination, false, files);
                    Ui.WaitUntil(() => answered);
                    Ui.Pump(300);
                };
                // skipped files that exist are all dropped, in a queue sorted the other way
                Action sortByName = () => Ui.Call(job, "pendingTaskListView_ColumnClick", job.pendingTaskListView, new ColumnClickEventArgs(0));
                sortByName();
                // g.txt and h.txt exist at the destination; skipping both adds nothing, so the
                // queue still holds only e.txt.
                add("Skip", new[] { old[0], old[1] });
                Assert.Equal("e.txt", queue());
                sortByName();
                // a cancelled addition leaves nothing for the next one
                add("Cancel", new[] { old[2] });
                Ui.Once<PromteDialog>(d => Ui.Click(d, "Overwrite"));
                Job.Paste(main, destination, false, e, f);
                // e.txt is already queued, so it is refused with this message while f.txt is
                // added.
                Ui.WaitUntil(() => Ui.Messages.Any(m => m.StartsWith("This Files could not add because it is already exist in list")));
                Assert.Equal("e.txt f.txt", queue());
                Job.Push(job, "btnSkip");
                Job.WaitDone();
                Assert.Equal("f", File.ReadAllText(Path.Combine(destination, "f.txt")));
                Assert.All(old, n => Assert.Equal("old", File.ReadAllText(Path.Combine(destination, Path.GetFileName(n)))));
                // e, f and the three old files make 5; big.bin was skipped and left nothing.
                Assert.Equal(5, Directory.GetFiles(destination).Length);
            });
        }

        /// <summary>A sparse file larger than the free space of "/" and a small one.</summary>
        static string[] TooLarge(out string destination)
        {
            string folder = Ui.Folder("source");
            destination = Ui.Folder("destination");
            return new[]
            {
                Job.Big(Path.Combine(folder, "huge.bin"), new DriveInfo("/").AvailableFreeSpace + (1L << 30)),
                Ui.Write(Path.Combine(folder, "small.txt"), "small"),
            };
        }

        /// <summary>
        /// The job shows this panel when the files do not fit the free space.
        /// </summary>
        static bool JobSpacePanelShown(Form f) => f is Performer && Ui.Control<Panel>(f, "panel2FreeSpaceChaker").Visible;

        static ListView ErrorLogRows() => Ui.Control<ListView>(Application.OpenForms.OfType<ErrorLog>().Single(), "listViewErrorLog");

        [Fact]
        public void WithoutSpaceAutoAdjustCopiesWhatFits()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                var files = TooLarge(out string destination);
                Ui.When(JobSpacePanelShown, f => Job.Push(f, "buttonAutoAdjustInFreeSpaceChacker"));
                Job.Paste(main, destination, false, files);
                Job.WaitDone();
                Assert.Equal("small", File.ReadAllText(Path.Combine(destination, "small.txt")));
                Assert.False(File.Exists(Path.Combine(destination, "huge.bin")));
                // The error log names huge.bin with the reason "insufficient space", and the
                // metadata records "Auto Adjust" as the choice.
                Assert.Contains(ErrorLogRows().Items.Cast<ListViewItem>(), r => r.Text.EndsWith("huge.bin") && r.SubItems[1].Text.Contains("insufficient space"));
                Assert.Contains("\"Auto Adjust\"", Job.Meta(main.getLastIndex()));
            });
        }

        [Fact]
        public void WithoutSpaceForceCopyAsksForTheFileThatDoesNotFit()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                var files = TooLarge(out string destination);
                Ui.When(JobSpacePanelShown, f => Job.Push(f, "buttonForceCopyInFreeSpaceChacker"));
                // A second hook answers the per-file prompt that names huge.bin, so small.txt is
                // still copied.
                Ui.When(f => f is Performer && Ui.Control<Label>(f, "labelNotSpaceFileNameTxt").Text == "huge.bin", f => Job.Push(f, "buttonNotSpaceSkip"));
                Job.Paste(main, destination, false, files);
                Job.WaitDone();
                Assert.Equal("small", File.ReadAllText(Path.Combine(destination, "small.txt")));
                Assert.False(File.Exists(Path.Combine(destination, "huge.bin")));
                // Only the skipped huge.bin reaches the error log.
                Assert.Single(ErrorLogRows().Items);
            });
        }

        [Fact]
        public void WithoutSpaceAbortCopiesNothing()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                var files = TooLarge(out string destination);
                Ui.When(JobSpacePanelShown, f => Job.Push(f, "buttonAbortInfreeSpaceChacker"));
                Job.Paste(main, destination, false, files);
                Job.WaitDone();
                // Abort copies nothing at all, not even the small file that would fit.
                Assert.Empty(Directory.GetFileSystemEntries(destination));
            });
        }

        [Fact]
        public void TheWindowSwitchesBetweenNanoNormalMoreAndOnTop()
        {
            Ui.Run(() =>
            {
                // A job window with no files is enough to check its size modes.
                var job = new Performer();
                Job.Push(job, "buttonShowNanoWindow");
                Assert.Equal(new System.Drawing.Size(210, 115), job.Size);
                Job.Push(job, "buttonNanoShowNormalWindow");
                Assert.Equal(new System.Drawing.Size(420, 238), job.Size);
                Job.Push(job, "btnMore");
                // More grows the window to 570 and relabels the button "&Less"; a second press
                // restores 238.
                Assert.Equal(570, job.Height);
                Assert.Equal("&Less", Ui.Control<Button>(job, "btnMore").Text);
                Job.Push(job, "btnMore");
                Assert.Equal(238, job.Height);
                var onTop = (ToolStripMenuItem)Ui.Field(job, "menuItemOnTop");
                // The on-top item toggles TopMost on each click.
                onTop.PerformClick();
                Assert.True(job.TopMost);
                onTop.PerformClick();
                Assert.False(job.TopMost);
            });
        }
    }
}
