using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
	public static class FileFunctions
	{
		/// <summary>
		/// The file's lines read as ASCII; skipBlankLines drops the blank ones.
		/// </summary>
		public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
		{
			List<string> lines = new List<string>();

			foreach (string s in File.ReadAllLines(path, Encoding.ASCII))
			{
				if (skipBlankLines == false || string.IsNullOrWhiteSpace(s) == false)
					lines.Add(s);
			}
			return lines;
		}
	}
}
