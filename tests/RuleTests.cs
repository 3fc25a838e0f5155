/*
 * Checks the rules Performer's helpers keep: readable sizes, the list comparer, parsing of quoted
 * record lines, renaming with a suffix and removal of empty folders. Static helpers are called
 * directly, and the private ones through Ui.Call on a Performer created inside Ui.Run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TotalCopier.Tests
{
    /// <summary>The rules the jobs rest on, through a job window as the program opens it.</summary>
    public class RuleTests
    {
        [Fact]
        public void SizesAreReadableInBinaryUnitsAndNegativesStayBytes()
        {
            // Units step by 1024: 1572864 is 1.5 times 1048576, which gives "1.5 MB", and 5L << 38
            // is 1.25 times 2^40, which gives "1.25 TB". A negative size such as -2048 stays in
            // bytes.
            Assert.Equal("0 B", Performer.GetSizeReadable(0));
            Assert.Equal("1023 B", Performer.GetSizeReadable(1023));
            Assert.Equal("1 KB", Performer.GetSizeReadable(1024));
            Assert.Equal("1.5 MB", Performer.GetSizeReadable(1572864));
            Assert.Equal("2 GB", Performer.GetSizeReadable(2L << 30));
            Assert.Equal("1.25 TB", Performer.GetSizeReadable(5L << 38));
            Assert.Equal("-2048 B", Performer.GetSizeReadable(-2048));
        }

        [Fact]
        public void SortingAscendingPutsARowWithoutASizeFirstWhicheverWayItIsAsked()
        {
            var sized = new ListViewItem(new[] { "a", "p", "1 B", "t" });
            var unsized = new ListViewItem(new[] { "b", "p", "", "t" });
            // Whichever argument comes first, the row whose third field is empty sorts ahead of
            // the "1 B" row.
            var comparer = new IntegerComparer(0, SortOrder.Ascending);
            Assert.Equal(-1, comparer.Compare(unsized, sized));
            Assert.Equal(1, comparer.Compare(sized, unsized));
        }

        [Fact]
        public void SavedLinesSplitIntoTheirQuotedFields()
        {
            Ui.Run(() =>
            {
                var job = new Performer();
                var fields = (string[])Ui.Call(job, "getDataFromPendingFileLine", "\"C:\\a b\\f.txt\" \"D:\\f.txt\" \"Copy\" \"Skip\" \"12\" \"34\"");
                Assert.Equal(new[] { "C:\\a b\\f.txt", "D:\\f.txt", "Copy", "Skip", "12", "34" }, fields);
                // A line with only two fields is padded to six with empty strings.
                fields = (string[])Ui.Call(job, "getDataFromPendingFileLine", "\"only\" \"two\"");
                Assert.Equal(new[] { "only", "two", "", "", "", "" }, fields);
                string completed = "\"s\" \"d\" \"Move\" \"Skip\" \"1\" \"2\" \"D:\\original.txt\"";
                // A completed line carries a seventh field, and that field is what comes back.
                Assert.Equal("D:\\original.txt", Ui.Call(job, "getDestinationFromCompleted", completed));
                Assert.Equal(12, Ui.Call(job, "getJobIndex", "\"12\" \"C:\\a\" \"D:\\b\" \"Running\""));
                // A line with no quotes gives index 0 and leaves a message containing 135.
                Assert.Equal(0, Ui.Call(job, "getJobIndex", "no quotes here"));
                Assert.Contains(Ui.Messages, m => m.Contains("135"));
            });
        }

        [Fact]
        public void RenamingAddsTheSuffixBeforeTheExtensionUntilTheNameIsFree()
        {
            Ui.Run(() =>
            {
                var job = new Performer();
                string folder = Ui.Folder("rename");
                string a = Ui.Write(Path.Combine(folder, "a.txt"), "1");
                Ui.Write(Path.Combine(folder, "a_Old.txt"), "taken");
                // a_Old.txt is taken, so the suffix goes on a second time, before the extension,
                // and the original name is no longer there.
                string renamed = (string)Ui.Call(job, "renameFile", a, "_Old");
                Assert.Equal("a_Old_Old.txt", Path.GetFileName(renamed));
                Assert.False(File.Exists(a));
                Assert.Equal("1", File.ReadAllText(Path.Combine(folder, "a_Old_Old.txt")));
                string plain = Ui.Write(Path.Combine(folder, "README"), "2");
                // A name without an extension gets the suffix at its end.
                Ui.Call(job, "renameFile", plain, "_New");
                Assert.True(File.Exists(Path.Combine(folder, "README_New")));
            });
        }

        [Fact]
        public void EmptyFoldersGoBottomUpButTheStartAndFilledOnesStay()
        {
            Ui.Run(() =>
            {
                var job = new Performer();
                string start = Ui.Folder("start");
                Directory.CreateDirectory(Path.Combine(start, "a", "b", "c"));
                Ui.Write(Path.Combine(start, "kept", "f.txt"), "x");
                // The chain a/b/c is removed from the bottom up, while the start folder and the
                // folder holding a file stay.
                Ui.Call(job, "deleteEmptyDirectory", start);
                Assert.True(Directory.Exists(start));
                Assert.False(Directory.Exists(Path.Combine(start, "a")));
                Assert.True(File.Exists(Path.Combine(start, "kept", "f.txt")));
            });
        }
    }
}
