/*
 * Wraps the System.Net.FtpClient library for delete, listing, download, upload and connection
 * checks. Each public method builds a new client from the given configuration with only host and
 * credentials set, uses it for one operation, and disposes it. Listing works on the server's
 * current working directory and returns only plain files with their full names and modification
 * times. Upload streams a local file into the destination folder in 8 KiB chunks and reports
 * whole-number progress to an optional callback. Library errors are not caught here and reach the
 * caller as exceptions.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tools
{
    public class FtpService : IFtpService
    {

        public void DeleteFile(IFtpConfiguration ftpConfig, string filePath)
        {
            using (var conn = CreateFtpClient(ftpConfig))
            {
                conn.DeleteFile(filePath);
            }
        }

        public List<FtpFile> GetFileList(IFtpConfiguration ftpConfig)
        {
            var ftpFiles = new List<FtpFile>();
            
            using (var conn = CreateFtpClient(ftpConfig))
            {
                var workingDirectory = conn.GetWorkingDirectory();

                // Asks for modification time and size, so entries carry Modified.
                var ftpFileListItems = conn.GetListing(workingDirectory, System.Net.FtpClient.FtpListOption.Modify | System.Net.FtpClient.FtpListOption.Size);
                foreach (var ftpListItem in ftpFileListItems)
                {
                    // Directories, links and any other entry types are skipped; only File entries
                    // are kept.
                    switch (ftpListItem.Type)
                    {
                        case System.Net.FtpClient.FtpFileSystemObjectType.Directory:
                            continue;

                        case System.Net.FtpClient.FtpFileSystemObjectType.Link:
                            continue;

                        case System.Net.FtpClient.FtpFileSystemObjectType.File:
                        {
                            FtpFile ftpFile = new FtpFile();
                            ftpFile.File = ftpListItem.FullName;
                            ftpFile.LastModified = ftpListItem.Modified;
                            ftpFiles.Add(ftpFile);
                        }
                            break;
                        default:
                            continue;
                    }
                }

                return ftpFiles;
            }
        }

        public void DownloadFile(IFtpConfiguration ftpConfig, string filePath, string destination)
        {
            using (var conn = CreateFtpClient(ftpConfig))
            {
                using (var ftpStream = conn.OpenRead(filePath))
                {
                    try
                    {
                        // FileMode.Create overwrites an existing local file at destination.
                        using (FileStream localStream = new FileStream(destination, FileMode.Create))
                        {
                            ftpStream.CopyTo(localStream);
                        }
                    }
                    finally
                    {
                        ftpStream.Close();
                    }
                }
            }
        }

        public void UploadFile(IFtpConfiguration ftpConfig, string fullPath, string destinationPath,  System.Action<int> onProgress)
        {
            using (var conn = CreateFtpClient(ftpConfig))
            {
                // This is the only method that connects explicitly before any transfer.
                conn.Connect();
                using (FileStream filestream = File.OpenRead(fullPath))
                {
                    // The remote path is the folder, a forward slash and the local file name:
                    // "/in" and "C:\data\a.txt" give "/in/a.txt".
                    var destPath = string.Format("{0}/{1}", destinationPath, Path.GetFileName(fullPath));
                    using (var ftpStream = conn.OpenWrite(destPath))
                    {
                        byte[] buffer = new byte[8192];
                        int read;
                        int lastPercentageTransferred = 0;

                        while ((read = filestream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ftpStream.Write(buffer, 0, read);
                            // Decimal division avoids integer truncation to 0. After 8192 of 20000
                            // bytes, 0.4096 times 100 gives 40. An empty file never enters the
                            // loop, so there is no division by zero and no callback.
                            int percentageTransferred = (int)(( (decimal)filestream.Position / (decimal)filestream.Length) * 100);
                            // Reports only when the whole percentage changes, so there are at most
                            // about 100 callbacks and 0 is never reported.
                            if (lastPercentageTransferred != percentageTransferred)
                            {
                                lastPercentageTransferred = percentageTransferred;
                                if (onProgress != null)
                                {
                                    onProgress(percentageTransferred);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a listing only to prove the host and credentials work; the result is discarded, and
        /// any failure surfaces as an exception.
        /// </summary>
        public void CheckConnection(IFtpConfiguration ftpConfig)
        {
            using (var conn = CreateFtpClient(ftpConfig))
            {
                conn.GetListing(conn.GetWorkingDirectory(), System.Net.FtpClient.FtpListOption.Modify | System.Net.FtpClient.FtpListOption.Size);
            }
        }

        private System.Net.FtpClient.FtpClient CreateFtpClient(IFtpConfiguration ftpConfig)
        {
            return new System.Net.FtpClient.FtpClient()
            {
                Host = ftpConfig.FtpAddress,
                Credentials = new NetworkCredential(ftpConfig.Username, ftpConfig.Password)
            };
        }
    }
}
