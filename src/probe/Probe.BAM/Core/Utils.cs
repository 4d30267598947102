/*
 * Runs a named Progress script in batch mode and deserializes its XML output file into the
 * requested type. Also creates the parent directories for a file path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace Brironix.ERPAnalyser.Core
{
	public static class Utils
	{
		public static T RunProbeScript<T>(string scriptName)
		{
			var env = Settings.Current.CurrentEnvironment;
			var script = Path.Combine(AppContext.BaseDirectory, "ProbeScripts", scriptName + ".p");
			var outFile = Path.GetTempFileName();
			Process.Start(env.ProgressExe, $"-b -pf \"{env.PfFile}\" -p \"{script}\" -param \"{outFile}\"").WaitForExit();
			// An empty output file yields default(T), for example null for a class, instead of a
			// deserialization error.
			if (new FileInfo(outFile).Length == 0) return default;
			using var stream = File.OpenRead(outFile);
			return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
		}

		public static void CreateDirectoryFromFileName(string fileName) => Directory.CreateDirectory(Path.GetDirectoryName(fileName));
	}
}
