/*
 * Loads Settings from the XML file named by the first argument, runs a BAMLogicProbe into a new
 * ReportAnalysis, and writes the report as XML to standard output.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brironix.ERPAnalyser.Core;
using Brironix.ERPAnalyser.Schema;

namespace Brironix.ERPAnalyser.Probe
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			// This must come before the probe runs, because script launches read Settings.Current.
			using (var stream = File.OpenRead(args[0]))
				Settings.Current = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);

			var reportAnalysis = new ReportAnalysis();
			new BAMLogicProbe().Run(reportAnalysis);
			new XmlSerializer(typeof(ReportAnalysis)).Serialize(Console.Out, reportAnalysis);
		}
	}
}
