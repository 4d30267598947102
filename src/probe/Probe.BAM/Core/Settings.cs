/*
 * Holds the configuration in a static Current instance, which Program replaces at startup from
 * XML, including the ERP environment used to launch Progress scripts.
 */
namespace Brironix.ERPAnalyser.Core
{
	public class Settings
	{
		public static Settings Current { get; set; } = new Settings();
		public ERPEnvironment CurrentEnvironment { get; set; } = new ERPEnvironment();
		public string BackupDataDirectory { get; set; }
	}

	public class ERPEnvironment
	{
		public bool IsE10 { get; set; }
		public string ProgressExe { get; set; }
		public string PfFile { get; set; }
		public string ProPath { get; set; }
	}
}
