/*
 * Tests for the watch list and LoTW lookups, which share static record state, so each watch-list
 * test reloads a fresh temporary file first.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ZalleDor
{
    public class LoadersTests
    {
        /// <summary>
        /// Returns the written file path and leaves the settings path pointing at the temporary
        /// folder, so later calls in the test reload from it.
        /// </summary>
        static string Load(string lines)
        {
            string settings = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "IA-QSO-Party-OutOfState");
            // The file goes into a sibling folder whose last name is swapped to "ACLog"; the tests
            // expect the loader to look there.
            string file = settings.Replace("IA-QSO-Party-OutOfState", "ACLog");
            Directory.CreateDirectory(file);
            file = file + @"\WatchList.txt";
            File.WriteAllText(file, lines);
            MainWorker.userPathSettings = settings;
            WatchList.OpenWatchListFile();
            return file;
        }

        [Fact]
        public void OpenWatchListFileReadsTheRewrittenFolder()
        {
            string file = Load("W1AW,Club station\n\nK1ABC,Friend\n");
            string settings = MainWorker.userPathSettings;
            // The blank middle line is skipped and file order is kept.
            Assert.Equal(new[] { "W1AW", "K1ABC" }, WatchListRecords.WatchlistRecords.Select(r => r.Call));

            // A missing folder must leave the previously loaded two records untouched.
            MainWorker.userPathSettings = settings + "-missing";
            WatchList.OpenWatchListFile();
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);

            // With the folder present but the file gone, reloading must empty the list.
            File.Delete(file);
            MainWorker.userPathSettings = settings;
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void SearchWatchListMatchesExactCallFirstLineWins()
        {
            // Duplicate calls: the first line's description wins, and matching is case-sensitive,
            // so "w1aw" gives an empty string and false.
            Load("W1AW,Club station\nW1AW,Second\n");
            Assert.Equal("Club station", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.Equal("", WatchList.SearchWatchList("w1aw"));
            Assert.False(WatchList.SearchWatchListBool("w1aw"));
        }

        [Fact]
        public void CheckIfInListReportsAbsent()
        {
            // No LoTW list is loaded here, so this call is expected to be absent.
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }
    }
}
