/*
 * Holds one shared, process-wide list of spot records that use the watch list's record type.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Newtonsoft.Json;


namespace ZalleDor
{
	public class DXSpotsListACLog
	{
		public static List<VariablesWatchListRecords>
		DXSpotslist = new List<VariablesWatchListRecords>();

		public DXSpotsListACLog()
		{
		}
	}
}
