/*
 * Contract that builds a RestoreInfo from a list of backup file names and a zip file path.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data;

namespace FENROVAN.WinLABS.Business.BackupRestore
{
    public interface IRestoreInfoReader
    {
        RestoreInfo GetRestoreInfo(List<string> backupFileList, string zipFilePath);
    }
}
