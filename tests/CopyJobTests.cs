/*
 * Runs copy and move jobs end to end through the main window, each test on the shared UI thread
 * through Ui.Run. Each test lays out files in fresh temporary folders and queues answers for the
 * dialogs the job will raise. It then pastes the paths and checks the disk, the MetaData.txt and
 * completed-list files under AppData, or the error log. Job.WaitDone sits between the paste and
 * the checks, so every check sees a finished job. Queued answers are offered each open form in the
 * order they were added, and each one acts once.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TotalCopier.Tests
{
    /// <summary>Copy and move jobs, and what happens to files that already exist.</summary>
    public class CopyJobTests
    {
        [Fact]
        public void CopyPutsTheSameBytesAtTheDestinationAndRecordsTheJob()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                string tree = Ui.Folder("tree");
                Ui.Write(Path.Combine(tree, "a.txt"), "alpha");
                Ui.Write(Path.Combine(tree, "sub", "b.txt"), "beta");
                // Sparse, so its 14,000,000 bytes of length take no disk space.
                string grown = Job.Big(Path.Combine(tree, "grown.bin"), 14000000);
                string loose = Ui.Write(Path.Combine(Ui.Folder("loose"), "c.txt"), "gamma");
                string destination = Ui.Folder("destination");
                Ui.Write(Path.Combine(destination, "tree", "sub", "b.txt"), "old");
                // Both files already at the destination collide with sources, so the job raises
                // the conflict prompt.
                Ui.Write(Path.Combine(destination, "c.txt"), "old");
                // a large file that grows after it was listed is copied whole
                Ui.Once<PromteDialog>(d => { File.AppendAllText(grown, "tail"); Ui.Click(d, "Overwrite"); });
                Ui.Once<PromteDialog>(d => Ui.Click(d, "Overwrite"));
                // false asks for a copy, drop effect 5 rather than the 2 of a cut.
                Job.Paste(main, destination, false, loose, tree);
                Job.WaitDone();
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(destination, "tree", "a.txt")));
                Assert.Equal("beta", File.ReadAllText(Path.Combine(destination, "tree", "sub", "b.txt")));
                Assert.Equal("gamma", File.ReadAllText(Path.Combine(destination, "c.txt")));
                // The 14,000,000 listed bytes plus the four bytes of "tail" appended while the
                // prompt was open give 14,000,004.
                Assert.Equal(14000004, new FileInfo(Path.Combine(destination, "tree", "grown.bin")).Length);
                Assert.True(File.Exists(loose));
                // The finished job is the last one recorded, so its index keys both its
                // MetaData.txt line and its <index>C.txt list.
                int index = main.getLastIndex();
                Assert.Contains("\"Completed\" \"Copy\" \"4\"", Job.Meta(index));
                // Four files were copied: a.txt, sub/b.txt, grown.bin and c.txt.
                Assert.Equal(4, Job.Completed(index).Length);
            });
        }

        [Fact]
        public void MoveTakesTheSourcesAwayAndRemovesTheFoldersItEmptied()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                string tree = Ui.Folder("tree");
                Ui.Write(Path.Combine(tree, "sub", "deeper", "b.txt"), "beta");
                string loose = Ui.Write(Path.Combine(Ui.Folder("loose"), "c.txt"), "gamma");
                string destination = Ui.Folder("destination");
                // true asks for a move, and the folder is listed before the loose file.
                Job.Paste(main, destination, true, tree, loose);
                Job.WaitDone();
                Assert.Equal("beta", File.ReadAllText(Path.Combine(destination, "tree", "sub", "deeper", "b.txt")));
                Assert.Equal("gamma", File.ReadAllText(Path.Combine(destination, "c.txt")));
                Assert.False(File.Exists(loose));
                // Only the emptied subfolder is asserted gone.
                Assert.False(Directory.Exists(Path.Combine(tree, "sub")));
                Assert.Contains("\"Completed\" \"Move\"", Job.Meta(main.getLastIndex()));
            });
        }

        /// <summary>One answer for all existing files; the source is newer than the file in the way.</summary>
        [Theory]
        [InlineData("Skip", "old", null)]
        [InlineData("Overwrite", "new", null)]
        [InlineData("Overwrite If Updated", "new", null)]
        [InlineData("Rename Old", "new", "f_Old.txt")]
        [InlineData("Rename New", "old", "f_New.txt")]
        [InlineData("Cancel", "old", null)]
        public void ExistingFilesFollowTheAnswer(string answer, string kept, string renamed)
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                string source = Ui.Write(Path.Combine(Ui.Folder("source"), "f.txt"), "new");
                string destination = Ui.Folder("destination");
                string inTheWay = Ui.Write(Path.Combine(destination, "f.txt"), "old");
                // Backdating the file in the way by an hour makes the source the newer one, which
                // lets Overwrite If Updated replace it.
                File.SetLastWriteTime(inTheWay, DateTime.Now.AddHours(-1));
                Ui.Once<PromteDialog>(d => Ui.Click(d, answer));
                // Taken before the paste, because the job this test starts is expected to take the
                // next index.
                int index = main.getLastIndex() + 1;
                Job.Paste(main, destination, false, source);
                Job.WaitDone();
                Assert.Equal(kept, File.ReadAllText(inTheWay));
                // a cancelled job, like a finished one, leaves no pending list to resume
                Assert.False(File.Exists(Path.Combine(Ui.AppData, index + "P.txt")));
                if (renamed != null)
                {
                    // The renamed file holds whatever f.txt lost. With Rename Old, f.txt keeps
                    // "new", so f_Old.txt must hold "old". With Rename New, f.txt keeps "old" and
                    // f_New.txt holds "new".
                    Assert.Equal(kept == "new" ? "old" : "new", File.ReadAllText(Path.Combine(destination, renamed)));
                }
                // One file when nothing was renamed and two with the renamed one, so no other file
                // may appear.
                Assert.Equal(renamed == null ? 1 : 2, Directory.GetFiles(destination).Length);
            });
        }

        [Fact]
        public void OverwriteIfUpdatedKeepsANewerFileAndLogsIt()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                string source = Ui.Write(Path.Combine(Ui.Folder("source"), "f.txt"), "older");
                // The source is the older file here, the reverse of the theory above, so the
                // destination must stay as it is.
                File.SetLastWriteTime(source, DateTime.Now.AddHours(-1));
                string destination = Ui.Folder("destination");
                string inTheWay = Ui.Write(Path.Combine(destination, "f.txt"), "newer");
                Ui.Once<PromteDialog>(d => Ui.Click(d, "Overwrite If Updated"));
                Job.Paste(main, destination, false, source);
                Job.WaitDone();
                Assert.Equal("newer", File.ReadAllText(inTheWay));
                // Single fails unless exactly one ErrorLog window is open.
                var log = Application.OpenForms.OfType<ErrorLog>().Single();
                Assert.Contains(Ui.Control<ListView>(log, "listViewErrorLog").Items.Cast<ListViewItem>(), r => r.SubItems[1].Text == "New file is not updated");
            });
        }

        [Fact]
        public void ApplyAndContinueTakesEachFilesOwnAction()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                string folder = Ui.Folder("source");
                string a = Ui.Write(Path.Combine(folder, "a.txt"), "new a");
                string b = Ui.Write(Path.Combine(folder, "b.txt"), "new b");
                string destination = Ui.Folder("destination");
                Ui.Write(Path.Combine(destination, "a.txt"), "old a");
                Ui.Write(Path.Combine(destination, "b.txt"), "old b");
                Ui.Once<PromteDialog>(d =>
                {
                    // Rows are matched by file name alone.
                    var rows = d.listViewAlreadyExisitList.Items.Cast<ListViewItem>().ToList();
                    rows.Single(r => r.Text == "a.txt").Selected = true;
                    Ui.Control<ComboBox>(d, "comboBoxAction").SelectedItem = "Skip";
                    // Set gives only the selected row the Skip action; b.txt, left unset, is still
                    // overwritten, as the last assert shows.
                    Ui.Click(d, "Set");
                    Ui.Click(d, "Apply and continue");
                });
                Job.Paste(main, destination, false, a, b);
                Job.WaitDone();
                Assert.Equal("old a", File.ReadAllText(Path.Combine(destination, "a.txt")));
                Assert.Equal("new b", File.ReadAllText(Path.Combine(destination, "b.txt")));
            });
        }

        [Fact]
        public void AnUnreadableFileEndsTheJobWithTheErrorLogListingIt()
        {
            Ui.Run(() =>
            {
                var main = Job.Main();
                string tree = Ui.Folder("tree");
                Ui.Write(Path.Combine(tree, "a.txt"), "alpha");
                string broken = Path.Combine(tree, "broken.txt");
                // ln -s makes a link to a target that does not exist, so reading it fails; this
                // needs a Unix-like system with ln.
                System.Diagnostics.Process.Start("ln", "-s missing " + broken).WaitForExit();
                string destination = Ui.Folder("destination");
                Job.Paste(main, destination, false, tree);
                Job.WaitDone();
                // The readable sibling is still copied despite the failing link.
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(destination, "tree", "a.txt")));
                var log = Application.OpenForms.OfType<ErrorLog>().Single();
                // The log window's title names the job by its index.
                Assert.Contains("Job No " + main.getLastIndex(), log.Text);
                // A row's first column ends with the file name, and its second column holds the
                // error message.
                Assert.Contains(Ui.Control<ListView>(log, "listViewErrorLog").Items.Cast<ListViewItem>(), r => r.Text.EndsWith("broken.txt") && r.SubItems[1].Text.StartsWith("Could not find file"));
            });
        }
    }
}
