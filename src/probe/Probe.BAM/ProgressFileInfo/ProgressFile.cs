/*
 * Counts the non-blank lines of a Progress source file after removing block comments. Also finds a
 * file by checking a comma-separated directory list in order.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Brironix.ERPAnalyser.ProgressFileInfo
{
	public class ProgressFile
	{
		public ProgressFile(string fileName, string proPath)
		{
			FileName = fileName;
			var code = Regex.Replace(File.ReadAllText(fileName), @"/\*.*?\*/", m => new string('\n', m.Value.Count(c => c == '\n')), RegexOptions.Singleline);
			LinesOfCode = code.Split('\n').Count(l => l.Trim().Length > 0);
		}

		public string FileName { get; }
		public int LinesOfCode { get; }

		public static bool GetFirstProgressFileFromProPath(string proPath, string fileName, out string path)
		{
			// The first existing match wins: for "a,b" with the file in both, the path under a is
			// returned.
			path = proPath.Split(',').Select(p => Path.Combine(p, fileName)).FirstOrDefault(File.Exists);
			return path != null;
		}
	}
}
