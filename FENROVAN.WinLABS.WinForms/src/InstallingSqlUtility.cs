/*
 * Keeps a pending SQL install flag across runs as a marker file under the common application data
 * folder. MarkAsNeedsToInstallSql creates the file, NeedsToInstallSql reports whether it exists,
 * and FinishedInstallingSql deletes it, so the flag stays set until that last call. All three
 * build the path through GetInstallPath, which creates the folder the first time it is needed.
 */
using System;
using System.IO;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.WinForms
{
    public static class InstallingSqlUtility
    {
        public static void MarkAsNeedsToInstallSql()
        {
            var fullInstallFilePath = GetInstallPath();

            if (!File.Exists(fullInstallFilePath))
            {
                // The file is written empty because only its existence carries the flag.
                File.WriteAllText(fullInstallFilePath, "");
            }
        }

        public static bool NeedsToInstallSql()
        {
            var fullInstallFilePath = GetInstallPath();

            return File.Exists(fullInstallFilePath);
        }

        public static void FinishedInstallingSql()
        {
            var fullInstallFilePath = GetInstallPath();

            if (File.Exists(fullInstallFilePath))
            {
                File.Delete(fullInstallFilePath);
            }
        }

        private static string GetInstallPath()
        {
            var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            var appDataPath = Path.Combine(folderPath, "FENROVAN");
            
            folderPath = Path.Combine(appDataPath, "WinLABS SQL Installer");

            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
                // GrantAccess is applied to the parent folder, not the new subfolder, and only on
                // the call that had to create the subfolder.
                DirectoryUtility.GrantAccess(appDataPath);
            }

            folderPath = Path.Combine(folderPath, "InstallingSql.txt");

            return folderPath;
        }
    }
}
