/*
 * Base for probes that fill a ReportAnalysis: the public Run forwards to the subclass's
 * RunInternal.
 */
using System;
using Brironix.ERPAnalyser.Schema;

namespace Brironix.ERPAnalyser.Core
{
	public abstract class ProbeBase
	{
		public abstract string ProbeName { get; }

		protected abstract void RunInternal(ReportAnalysis reportAnalysis);

		public void Run(ReportAnalysis reportAnalysis) => RunInternal(reportAnalysis);

		/// <summary>
		/// Writes the message to standard error, prefixed with ProbeName.
		/// </summary>
		protected void LogWarning(string message, Exception e = null) => Console.Error.WriteLine($"{ProbeName}: {message}");
	}
}
