/*
 * Declares creation of data folders from an ApplicationOption and resolution of the data-file
 * location from a root location string.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IDataFileService
    {
        void CreateDataFolders(ApplicationOption option);
        string GetLocationOfDataFiles(string rootLocation);
    }
}
