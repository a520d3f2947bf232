/*
 * Keeps a "SQL still needs installing" flag as an empty marker file under the common application
 * data folder, so it persists across restarts. Marking creates the file, checking tests that it
 * exists, and finishing deletes it.
 */
using System;
using System.IO;

namespace SQLInstaller
{
    public static class InstallingSqlUtility
    {

		public static void MarkAsNeedsToInstallSql()
		{
			var installingSqlFilePath = GetInstallPath();
			// Skipping an existing file means marking twice leaves the flag set without rewriting
			// the file.
			if ( !File.Exists( installingSqlFilePath ) )
			{
				File.WriteAllText( installingSqlFilePath, "" );
			}
		}

		public static bool NeedsToInstallSql()
		{
			var installingSqlFilePath = GetInstallPath();

			return File.Exists( installingSqlFilePath );
		}

		public static void FinishedInstallingSql()
		{
			var installingSqlFilePath = GetInstallPath();

			if ( File.Exists( installingSqlFilePath ) )
			{
				File.Delete( installingSqlFilePath );
			}
		}


		private static string GetInstallPath()
		{
			var folder = Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData );

			folder = Path.Combine( folder, "FENROVAN", "WinLABS SQL Installer" );

			// The folder is created on demand, so every caller, including the existence check, can
			// rely on it being there.
			if ( !Directory.Exists( folder ) )
			{
				Directory.CreateDirectory( folder );
			}

			var installingSqlFilePath = Path.Combine( folder, "InstallingSql.txt" );

			return installingSqlFilePath;
		}
    }
}
