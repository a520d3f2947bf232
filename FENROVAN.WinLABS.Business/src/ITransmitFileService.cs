/*
 * Contract for naming transmit files and zip archives, producing passwords, and adding one file or
 * a list of files to a zip under a key.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business
{
    public interface ITransmitFileService
    {
        bool IsAlpha(string value);
        string GetFileName(int nationalIdPrefix, string fileName, string ext);
        /// <summary>
        /// The prefix here is a short, while GetFileName takes an int prefix.
        /// </summary>
        string GetZipFileName(short nationalIDPrefix, string textDescription, string dir);
        string TransmitPassword(string sKey);
        string GetAdminPassword();
        void AddFileToZip(string key, string filePath, string zipFileName);
        void AddFileToZip(string key, List<string> filePath, string zipFileName);
    }
}
