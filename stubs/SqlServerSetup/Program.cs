// Stand-in for SQL Server 2012 Express setup (setup.exe), which cannot run here. It installs
// nothing: it records the command line it was given in the setup summary log, at the path where
// SQLInstaller's InstallReportControl reads it, writes one line of progress to the console and
// exits with 0, or with the exit code named by the environment variable SQLSETUP_EXITCODE (on
// Linux the system passes on only its low 8 bits, so 3010 arrives as 194).
using System;
using System.IO;

namespace SqlServerSetup
{
    internal static class Program
    {
        private const string SummaryLogLocation = @"C:\Program Files\Microsoft SQL Server\110\Setup Bootstrap\Log\Summary.txt";

        private static int Main()
        {
            int exitCode;
            if (!int.TryParse(Environment.GetEnvironmentVariable("SQLSETUP_EXITCODE"), out exitCode))
            {
                exitCode = 0;
            }

            var folder = Path.GetDirectoryName(SummaryLogLocation);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.WriteAllLines(SummaryLogLocation, new[]
                                                   {
                                                       "Overall summary:",
                                                       "  Final result:                  " + (exitCode == 0 ? "Passed" : "Failed"),
                                                       "  Exit code (Decimal):           " + exitCode,
                                                       "  Command line:                  " + Environment.CommandLine
                                                   });

            Console.WriteLine("SQL Server setup stand-in: nothing installed, exit code {0}, summary at {1}", exitCode, SummaryLogLocation);
            return exitCode;
        }
    }
}
