/*
 * Loads a comma-delimited watch list from a settings folder derived from the user settings path
 * into one shared static list, then answers callsign lookups against it. OpenWatchListFile must
 * run before lookups can find anything. Each successful reload clears the list first, so entries
 * do not pile up across loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
	public static class WatchList
	{
		#region Open Watch List File
		public static void OpenWatchListFile()
		{
			string tempS = MainWorker.userPathSettings;
			// If the path lacks this text, it is used unchanged.
			tempS = tempS.Replace("MS-QSO-Party", "ACLog");

			// A missing folder returns before the clear, so previously loaded entries stay in
			// memory.
			if (ApplicationPath.DirectoryExists(tempS) == false) 
				return;

			tempS = tempS + "\\WatchList.txt";

			try
				{
				WatchListRecords.WatchlistRecords.Clear();

				if (ApplicationPath.FileExists(tempS) == true)
				{
					List<string> InputFile = FileFunctions.ReadAsciiFile(tempS, true);

					foreach (string s in InputFile)
					{
						VariablesWatchListRecords record = new VariablesWatchListRecords();
						// A line with fewer than two fields throws, which ends the load with a
						// message but keeps the records already added.
						List<string> ParsedS = StringFunctions.ParseCommaDelimitedData(s);
						record.Call = ParsedS[0];
						record.Description = ParsedS[1];
						WatchListRecords.WatchlistRecords.Add(record);
					}

				}
	
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		#endregion

		#region Search Watch List 
		public static string SearchWatchList( string Callsign )
		{
			// The match is exact and case-sensitive; the first matching record wins, and no match
			// gives an empty string.
			VariablesWatchListRecords record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign );

			if (record != null)
				return record.Description;
			else
				return "";
		}
		#endregion

		#region Search Watch List Bool
		public static bool SearchWatchListBool(string Callsign)
		{
			try
			{
				if (WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign) != null)
					return true;
				else
					return false;
			}
			catch
			{
				return false;
			}
		}
		#endregion

	}

	public class WatchListRecords
	{
		public static List<VariablesWatchListRecords>
				WatchlistRecords = new List<VariablesWatchListRecords>();

	}

	public class VariablesWatchListRecords
	{
		public string Call;
		public string Description;

	}


}
