/*
 * File-system helpers: creating directories, zipping and unzipping with comment reading, copying
 * single files, option-driven batches or directory trees, reading and writing text, and loading
 * CSV files into a DataTable.
 */
using System.Data;

namespace FENROVAN.WinLABS.Common.Services
{
    public interface IFileService
    {
        string CreateDirectory(string directory);

        System.Collections.Generic.List<string> UnZipFile(string zipFilePath, string targetLocation);

        string ZipFile(System.Collections.Generic.List<string> filePaths);

        void Copy(string sourceFile, string destinationFile, bool overwrite);

        string GetZipFileComment(string zipFilePath);

        void DeleteFile(string fileName, string folder);

        string ReadAllText(string fileName);

        /// <summary>
        /// createIfNotExists defaults to true when a caller omits it.
        /// </summary>
        void WriteToFile(string text, string fileName, bool append, bool createIfNotExists=true);

        string CopyFiles(FileCopyOptions options);

        DataTable ReadCSVFile(string fileName);

        DataTable ReadCSVFile(string path, bool IsFirstRowHeader);

        void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs);
    }
}
