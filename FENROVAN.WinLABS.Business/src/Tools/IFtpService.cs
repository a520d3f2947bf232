/*
 * FTP contract in which every call takes an IFtpConfiguration. Only the file listing returns a
 * value; the connection check, download, delete and upload are void, and the upload reports
 * integer progress through a callback.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tools
{
	public interface IFtpService
	{
		void CheckConnection(IFtpConfiguration ftpConfig);
		void DeleteFile(IFtpConfiguration ftpConfig, string filePath);
		List<FtpFile> GetFileList(IFtpConfiguration ftpConfig);
		void DownloadFile(IFtpConfiguration ftpConfig, string filePath, string destination);
		void UploadFile(IFtpConfiguration associationFtpConfig, string fullPath, string destinationPath, System.Action<int> onProgress);
	}
}
