/*
 * xUnit tests that point MainWorker.userPathSettings at a temporary folder holding WatchList.txt,
 * load it through WatchList.OpenWatchListFile, then check WatchListRecords.WatchlistRecords and
 * the two search methods.
 */
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    // One class, since the tests share the static watch list.
    public class WatchListTests
    {
        private static string Load(string text)
        {
            // A random name gives each call its own folder, so files from earlier calls are not
            // picked up by a later load.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Null writes no file, leaving the folder empty for the missing-file case.
            if (text != null)
                File.WriteAllText(Path.Combine(folder, "WatchList.txt"), text);
            MainWorker.userPathSettings = folder;
            WatchList.OpenWatchListFile();
            return folder;
        }

        [Fact]
        public void OpenWatchListFile_LoadsEachLine()
        {
            Load("K1ABC,Old friend\nW1AW,HQ\n");
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
        }

        [Fact]
        public void SearchWatchList_GivesTheNote()
        {
            Load("K1ABC,Old friend\n");
            Assert.Equal("Old friend", WatchList.SearchWatchList("K1ABC"));
        }

        [Fact]
        public void SearchWatchListBool_SaysListed()
        {
            Load("K1ABC,Old friend\n");
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
        }

        [Fact]
        public void Unlisted_GivesEmptyAndFalse()
        {
            Load("K1ABC,Old friend\n");
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void Reload_ReplacesTheList()
        {
            Load("K1ABC,Old friend\n");
            // The second load must discard the first file's entries rather than add to them.
            Load("W1AW,HQ\n");
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
        }

        [Fact]
        public void MissingFolderKeeps_MissingFileEmpties()
        {
            // Appending -gone names a folder that was never created, so this load is expected to
            // leave the previous list in place.
            MainWorker.userPathSettings = Load("K1ABC,Old friend\n") + "-gone";
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Load(null);
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void BlankLineSkipped_QuotedCommaKept()
        {
            // The space-only line must be dropped, and the quotes keep the comma inside the note.
            Load("K1ABC,Old friend\n \nW1AW,\"HQ, Newington\"\n");
            Assert.Equal("HQ, Newington", WatchList.SearchWatchList("W1AW"));
        }
    }
}
