/*
 * Defines the serialized report tree. ReportAnalysis holds a CustomAnalysis, whose
 * ChangeLogABLCode entries each describe a table's change-log code, its program file asset and its
 * line count.
 */
using System.Collections.Generic;

namespace Brironix.ERPAnalyser.Schema
{
	public class ReportAnalysis
	{
		public CustomAnalysis Custom { get; set; } = new CustomAnalysis();
	}

	public class CustomAnalysis
	{
		/// <summary>
		/// Starts as an empty list so probes can add entries without a null check.
		/// </summary>
		public List<ChangeLogABLCode> ChangeLogsABLCode { get; set; } = new List<ChangeLogABLCode>();
	}

	public class ChangeLogABLCode
	{
		public string TableName { get; set; }
		public string Company { get; set; }
		public string Description { get; set; }
		public string[] UseFieldList { get; set; }
		public FileAsset Program { get; set; }
		public int LinesOfCode { get; set; }
	}

	public class FileAsset
	{
		public string FileName { get; set; }
		public CloudFolderCategoryType Category { get; set; }
		public string Description { get; set; }

		public static FileAsset CreateFileAsset(string fileName, CloudFolderCategoryType category, string description) => new FileAsset { FileName = fileName, Category = category, Description = description };
	}

	/// <summary>
	/// ReportStyle is the only category defined here.
	/// </summary>
	public enum CloudFolderCategoryType { ReportStyle }
}
