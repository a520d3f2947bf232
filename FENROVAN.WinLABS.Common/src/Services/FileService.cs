/*
 * Wraps file-system and zip work behind IFileService: making folders, reading and writing text,
 * copying single files, folder contents or whole trees, loading CSV text into DataTables, and
 * packing or unpacking zip archives with DotNetZip. Each method opens and disposes its own streams
 * or archive, and the class keeps no state between calls. Extraction depends on the private
 * IsInsideFolder check, and CopyFiles hands progress and overwrite decisions back to the caller
 * through the delegates on FileCopyOptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;

using Ionic.Zip;

namespace FENROVAN.WinLABS.Common.Services
{
    public class FileService : IFileService
    {
        public string CreateDirectory(string directory)
        {
            var info = new DirectoryInfo(directory);
            // The access rule is only added when this call creates the folder; an existing folder
            // keeps its permissions, and the same path is returned either way.
            if (!info.Exists)
            {
                info.Create();
                // Mono has no directory ACLs (GetAccessControl throws there).
                if (Environment.OSVersion.Platform == PlatformID.Unix) return directory;
                var security = info.GetAccessControl();
                // Gives the built-in Users group Modify rights, inherited by subfolders and files;
                // NoPropagateInherit stops that inheritance after the first level of children.
                FileSystemAccessRule accessRule =
                    new FileSystemAccessRule(
                        new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null),
                        FileSystemRights.Modify,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.NoPropagateInherit,
                        AccessControlType.Allow);
                security.AddAccessRule(accessRule);
                info.SetAccessControl(security);
            }
            return directory;
        }

        public string GetZipFileComment(string zipFilePath)
        {
            string comment = "";
            // A missing archive yields an empty string rather than an exception.
            if (File.Exists(zipFilePath))
            {
                using (ZipFile zip = ZipFile.Read(zipFilePath))
                {
                    comment = zip.Comment;
                }
            }
            return comment;
        }

        public List<string> UnZipFile(string zipFilePath, string targetLocation)
        {
            var returnValue = new List<string>();
            if (File.Exists(zipFilePath))
            {
                using (ZipFile zip = ZipFile.Read(zipFilePath))
                {
                    foreach (var zipFile in zip)
                    {
                        // Entries whose resolved path would land outside targetLocation are
                        // skipped and not reported. For example, with target C:\out an entry named
                        // ..\x.txt resolves to C:\x.txt and is left out.
                        if (!IsInsideFolder(targetLocation, zipFile.FileName))
                        {
                            continue;
                        }
                        zipFile.Extract(targetLocation, ExtractExistingFileAction.OverwriteSilently);
                        // The list holds the combined target path for every entry extracted, in
                        // archive order, and is empty when the zip file does not exist.
                        returnValue.Add(Path.Combine(targetLocation, zipFile.FileName));
                    }
                }
            }
            return returnValue;
        }

        private static bool IsInsideFolder(string baseFolder, string relativePath)
        {
            // An empty or null base folder falls back to the current directory.
            var fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The trailing separator stops a sibling such as C:\outside from passing the prefix
            // test for C:\out.
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }
            var fullPath = Path.GetFullPath(Path.Combine(fullBase, relativePath));
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        string IFileService.ZipFile(List<string> filePaths)
        {
            // The archive goes to a new randomly named file in the temp folder; the caller
            // receives its path, and this method does not delete it.
            var zipFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zip");
            using (var zip = new ZipFile())
            {
                foreach (var filePath in filePaths)
                {
                    // The empty directory path places every file at the archive root without its
                    // source folders.
                    zip.AddFile(filePath, "");
                }
                zip.Save(zipFilePath);
            }
            return zipFilePath;
        }

        public void Copy(string sourceFile, string destinationFile, bool overwrite)
        {
            File.Copy(sourceFile, destinationFile, overwrite);
        }
        public void DeleteFile(string fileName, string folder)
        {
            var fullPath = Path.Combine(folder, fileName);
            // Deleting a file that is not there does nothing.
            if (File.Exists(fullPath))
            {
                File.Delete(fullPath);
            }
        }
        public string ReadAllText(string fileName)
        {
            string text = "";
            // Returns an empty string for a missing file instead of throwing.
            if (!File.Exists(fileName))
            {
                return text;
            }

            using (var filestream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (var streamReader = new StreamReader(filestream))
                {
                    text = streamReader.ReadToEnd();
                }
            }
            return text;
        }
        
        public void WriteToFile(string text, string fileName, bool append, bool createIfNotExists = true)
        {
            if (!File.Exists(fileName))
            {
                // When the file is missing and creation is not allowed, nothing is written; when
                // it is created, append has no effect.
                if (createIfNotExists)
                {
                    using (var filestream = new FileStream(fileName, FileMode.Create))
                    {
                        using (var streamWriter = new StreamWriter(filestream))
                        {
                            streamWriter.Write(text);
                        }
                    }
                }
            }
            else
            {
                // For an existing file, append chooses between adding to the end and replacing the
                // contents.
                using (var streamWriter = new StreamWriter(fileName, append))
                {
                    streamWriter.Write(text);
                }
            }
        }
        public string CopyFiles(FileCopyOptions options)
        {
            var result = "";
            // The checks run in this order, and the first failure's message is returned without
            // copying anything.
            if (options.SourceFolder.Length == 0)
            {
                return "Please enter a source folder";
            }
            if (options.DestinationFolder.Length == 0)
            {
                return "Please enter a destination folder";
            }
            if (!Directory.Exists(options.SourceFolder))
            {
                return "Source folder does not exist";
            }
            if (!Directory.Exists(options.DestinationFolder))
            {
                return "Destination folder does not exist";
            }

            // The mask is used as a name prefix in the top folder only; for example, mask log
            // becomes log* and matches log1.txt, and an empty mask matches every file.
            var files = Directory.GetFiles(options.SourceFolder, options.FileMask + "*");
            if (files.Length < 1)
            {
                return "No files found";
            }

            foreach (string sourceFile in files)
            {
                if (File.Exists(sourceFile))
                {
                    String message = String.Format("Processing {0}", sourceFile);
                    // Progress is reported before each file is copied.
                    options.UpdateStatus(message);
                    string destinationFile = Path.Combine(options.DestinationFolder, Path.GetFileName(sourceFile));
                    // A declined prompt leaves the destination file as it is. Without
                    // OverwritePrompt, existing files are replaced silently.
                    if (File.Exists(destinationFile) && options.OverwritePrompt)
                    {
                        string title = "File exists";
                        string question =
                            string.Format("{0} already exists.  Do you want to overwrite this file?", sourceFile);
                        bool returnValue = options.AskYesNoQuestion(title, question);
                        if (returnValue)
                        {
                            File.Copy(sourceFile, destinationFile, true);
                        }
                    }
                    else
                    {
                        File.Copy(sourceFile, destinationFile, true);
                    }
                }
                // The result becomes Done once the loop has run over at least one file, whether or
                // not anything was copied.
                result = "Done";
            }
            return result;
        }

        public DataTable ReadCSVFile(string path, bool IsFirstRowHeader)
        {
            var csvDataTable = new DataTable();

            using (StreamReader sr = new StreamReader(path))
            {
                if (IsFirstRowHeader)
                {
                    // The header line is split on every comma, while data lines use the
                    // quote-aware split below.
                    string[] headerRow = sr.ReadLine().Split(',');
                    foreach (string header in headerRow)
                    {
                        csvDataTable.Columns.Add(header);
                    }
                }

                while (!sr.EndOfStream)
                {
                    // Splits only on commas followed by an even number of double quotes up to the
                    // end of the line, so commas inside quoted text stay in the field. For
                    // example, a,"b,c",d gives a, "b,c" and d, with the quotes kept.
                    string[] rows = Regex.Split(sr.ReadLine(), ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                    // The table widens to fit the longest row; added columns get DataTable's
                    // default names, and cells a shorter row does not fill stay unset.
                    while (csvDataTable.Columns.Count < rows.Length)
                    {
                        csvDataTable.Columns.Add();
                    }
                    DataRow dr = csvDataTable.NewRow();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        dr[i] = rows[i];
                    }
                    csvDataTable.Rows.Add(dr);
                }
            }            
            return csvDataTable;
        }

        /// <summary>
        /// Unlike the overload above, the first line is always the header, and the column count is
        /// fixed by it.
        /// </summary>
        public DataTable ReadCSVFile(string fileName)
        {
            var dt = new DataTable();

            using (StreamReader streamReader = new StreamReader(fileName))
            {
                string[] headers = streamReader.ReadLine().Split(',');
                foreach (string header in headers)
                {
                    dt.Columns.Add(header);
                }
                while (!streamReader.EndOfStream)
                {
                    string[] rows = Regex.Split(streamReader.ReadLine(), ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                    DataRow dr = dt.NewRow();
                    // Each row fills exactly as many cells as there are headers, so extra fields
                    // on a line are dropped.
                    for (int i = 0; i < headers.Length; i++)
                    {
                        dr[i] = rows[i];
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        public void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // A missing source folder ends the copy silently.
            if (!dir.Exists)
            {
                return;
            }

            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {              
                string temppath = Path.Combine(destDirName, file.Name);
                // Files already at the destination are overwritten.
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location. 
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Passing copySubDirs down makes the copy cover the whole tree below the
                    // source.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }


    }
}
