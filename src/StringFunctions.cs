using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
	public static class StringFunctions
	{
		/// <summary>
		/// The fields between commas; a field in double quotes keeps its commas and loses its quotes.
		/// </summary>
		public static List<string> ParseCommaDelimitedData(string s)
		{
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool inQuotes = false;

			foreach (char c in s)
			{
				if (c == '"')
					inQuotes = !inQuotes;
				else if (c == ',' && inQuotes == false)
				{
					fields.Add(field.ToString());
					field.Clear();
				}
				else
					field.Append(c);
			}
			fields.Add(field.ToString());
			return fields;
		}
	}
}
