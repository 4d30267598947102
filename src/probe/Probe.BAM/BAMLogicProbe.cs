/*
 * Turns change-log (BAM) rows returned by the "BAMs" probe script into change-log code entries on
 * the report. Only rows that send email and name an alert program are kept. For each kept row, the
 * alert program is looked up on the environment's ProPath, and its source is copied into the
 * backup data directory. The copy is then recorded as a file asset along with its line count.
 * Nothing runs for E10 environments, and a program that cannot be found or parsed is logged while
 * its entry is still added without Program.
 */
using System;
using System.IO;
using System.Linq;
using Brironix.ERPAnalyser.Core;
using Brironix.ERPAnalyser.ProgressFileInfo;
using Brironix.ERPAnalyser.Schema;

namespace Brironix.ERPAnalyser.Probe
{
	public class BAMLogicProbe : ProbeBase
	{
		public override string ProbeName => "BAM (Change Logs)";

		protected override void RunInternal(ReportAnalysis reportAnalysis)
		{
			if (Settings.Current.CurrentEnvironment.IsE10) return;

			var data = Utils.RunProbeScript<BAMData>("BAMs");

            // If the script yields no data or no list, the fallback empty array means nothing is
            // added.
            reportAnalysis.Custom.ChangeLogsABLCode.AddRange(data?.BAMs?.Where(r => !string.IsNullOrEmpty(r.AlertProgram) && r.SendEmail).Select(r => NewChangeLogABLCode(r.TableName, r.Company, r.Description, r.AlertProgram, r.UseFieldList)) ?? new ChangeLogABLCode[] { });
		}

		private ChangeLogABLCode NewChangeLogABLCode(string tableName, string company, string description, string alertProgram, string useFields)
		{
			var ablCode = new ChangeLogABLCode
			{
				TableName = tableName,
				Company = company,
				Description = description,
                UseFieldList = useFields?.Split('~')
			};

			ProgressFile pf = null;

			// Failures in lookup or parsing are logged as warnings, and pf stays null so the copy
			// below is skipped.
			try
			{				
				if (ProgressFile.GetFirstProgressFileFromProPath(Settings.Current.CurrentEnvironment.ProPath, alertProgram, out var programPath))
				{
					pf = new ProgressFile(programPath, Settings.Current.CurrentEnvironment.ProPath);
				}
				else LogWarning($"Could not find file \"{alertProgram}\" existing in ProPath.");
			}
			catch (Exception e)
			{
				LogWarning($"{alertProgram} parse error: {e.Message}.", e);
			}

			if (pf != null)
			{
				// The program's relative path is kept under BAMSource; for example, "ud/alert.p"
				// lands at BAMSource/ud/alert.p.
				var destPath = Path.Combine(Settings.Current.BackupDataDirectory, "BAMSource", alertProgram);

                // The target folder must exist before File.Copy, which overwrites any copy from an
                // earlier run.
                Utils.CreateDirectoryFromFileName(destPath);
				File.Copy(pf.FileName, destPath, true);

				ablCode.Program = FileAsset.CreateFileAsset(destPath, CloudFolderCategoryType.ReportStyle, "");
				ablCode.LinesOfCode = pf.LinesOfCode;
			}

			return ablCode;
		}
	}
}
