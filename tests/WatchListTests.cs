/*
 * xUnit checks of watch-list loading and lookup; each test first builds a fresh temp folder tree
 * with Load, because the loaded list and MainWorker.userPathSettings are static and shared across
 * tests.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
	public class WatchListTests
	{
		// Sets this program's settings folder to <new temp folder>/MS-QSO-Party and puts the text,
		// unless null, in WatchList.txt of the neighbouring ACLog folder, then loads the list.
		static void Load(string text)
		{
			// The random name keeps each call's tree apart.
			string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(root, "ACLog"));
			if (text != null)
				File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), text);
			MainWorker.userPathSettings = Path.Combine(root, "MS-QSO-Party");
			WatchList.OpenWatchListFile();
		}

		[Fact]
		public void OpenWatchListFileReadsEachLine()
		{
			Load("K1ABC,Old friend\r\nW2XYZ,Club station\r\n");
			Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
			Assert.Equal("W2XYZ", WatchListRecords.WatchlistRecords[1].Call);
			Assert.Equal("Club station", WatchListRecords.WatchlistRecords[1].Description);
		}

		[Fact]
		public void SearchWatchListGivesDescription()
		{
			Load("K1ABC,Old friend\r\n");
			Assert.Equal("Old friend", WatchList.SearchWatchList("K1ABC"));
			// An unlisted call gives an empty string, not null.
			Assert.Equal("", WatchList.SearchWatchList("N0NE"));
		}

		[Fact]
		public void SearchWatchListBoolTellsIfListed()
		{
			Load("K1ABC,Old friend\r\n");
			Assert.True(WatchList.SearchWatchListBool("K1ABC"));
			Assert.False(WatchList.SearchWatchListBool("N0NE"));
		}

		[Fact]
		public void MissingFolderKeepsListAndMissingFileEmptiesIt()
		{
			Load("K1ABC,Old friend\r\n");
			// Points the settings at a folder that was never created; the test expects the single
			// entry loaded earlier to remain.
			MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			WatchList.OpenWatchListFile();
			Assert.Single(WatchListRecords.WatchlistRecords);
			// Here the ACLog folder exists but holds no WatchList.txt, which the test expects to
			// clear the list.
			Load(null);
			Assert.Empty(WatchListRecords.WatchlistRecords);
		}

		[Fact]
		public void BlankLineSkippedAndQuotedCommaKept()
		{
			// The blank middle line must not yield a record, and the quoted description keeps its
			// comma.
			Load("K1ABC,\"Old friend, Boston\"\r\n\r\nW2XYZ,Club\r\n");
			Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
			Assert.Equal("Old friend, Boston", WatchList.SearchWatchList("K1ABC"));
		}
	}
}
