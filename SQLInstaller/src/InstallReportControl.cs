/*
 * Base page that finds and opens setup logs. GetConfigurationReport scans the fixed summary log
 * for the rules report path, and ShowConfigurationReport opens that path, so the scan must run
 * first. ShowSummaryReport opens the summary itself and falls back to message boxes.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SQLInstaller
{
	public class InstallReportControl : BaseInstallControl
	{
		private readonly string _summaryLogLocation = @"C:\Program Files\Microsoft SQL Server\110\Setup Bootstrap\Log\Summary.txt";

		protected void GetConfigurationReport()
		{
			var matchningString = "Rules report file:";
			if ( !File.Exists( _summaryLogLocation ) )
			{
				return;
			}
			using ( var reader = new StreamReader( _summaryLogLocation ) )
			{
				while ( !reader.EndOfStream )
				{
					var line = reader.ReadLine();
					if ( line != null && line.Contains( matchningString ) )
					{
						// The last matching line wins; "Rules report file: X.htm" leaves "X.htm".
						_reportFile = line.Replace( matchningString, "" ).Trim();
					}
				}
			}
		}

		/// <summary>
		/// Stays empty if the summary is missing or no line matches; ShowConfigurationReport then
		/// shows its not-found message.
		/// </summary>
		private string _reportFile = "";

		protected void ShowConfigurationReport()
		{
			
			try
			{
				Process.Start( _reportFile );

			}
			catch
			{
				MessageBox.Show( string.Format( "Report not found at : {0}", _reportFile ) );
			}
		}

		protected void ShowSummaryReport()
		{
			try
			{
				Process.Start( _summaryLogLocation );

			}
			catch
			{
				// Where no program opens a text file (Mono), the summary's text is shown instead.
				try
				{
					MessageBox.Show( File.ReadAllText( _summaryLogLocation ) );
				}
				catch
				{
					MessageBox.Show( string.Format( "Summary not found at : {0}", _summaryLogLocation ) );
				}
			}
		}

		public string Match = @"C:\Program Files\Microsoft SQL Server\110\Setup Bootstrap\Log\20160826_141618\SystemConfigurationCheck_Report.htm";


	}
}
