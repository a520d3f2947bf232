/*
 * Creates the folders an application option points to and picks a new numbered folder for data
 * files. GetLocationOfDataFiles uses the configured data location over the root passed in and
 * creates that root if needed. It returns the next unused number as a subfolder path, without
 * creating the subfolder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
  public class DataFileService : IDataFileService
  {
    private readonly IConfiguration _config;

    public DataFileService(IConfiguration config)
    {
      _config = config;
    }
    public void CreateDataFolders(ApplicationOption option)
    {
      if (!Directory.Exists(option.LocationOfDataFiles))
      {
        Directory.CreateDirectory(option.LocationOfDataFiles);

        // Access is granted only when the data folder is created here, not for one that already
        // exists.
        DirectoryUtility.GrantAccess(option.LocationOfDataFiles);

      }
      if (!Directory.Exists(option.InBoxFolder))
      {
        Directory.CreateDirectory(option.InBoxFolder);
      }
      if (!Directory.Exists(option.OutBoxFolder))
      {
        Directory.CreateDirectory(option.OutBoxFolder);
      }
      if (!Directory.Exists(option.BackupFolder))
      {
        Directory.CreateDirectory(option.BackupFolder);
      }
    }


    public string GetLocationOfDataFiles(string rootLocation)
    {
      if (!string.IsNullOrEmpty(_config.LocationOfDataFiles))
      {
        rootLocation = _config.LocationOfDataFiles;
      }
      var nextFolderNumbers = new List<int>();

      var rootDirInfo = new DirectoryInfo(rootLocation);
      if (!Directory.Exists(rootLocation))
      {
        Directory.CreateDirectory(rootLocation);
      }
      // Only subfolders whose names parse as integers are counted. With folders 1, 3 and Logs the
      // result is <root>\4; with no numbered folders it is <root>\1.
      var folders = rootDirInfo.EnumerateDirectories();
      int temp;
      foreach (var folder in folders)
      {
        if (int.TryParse(folder.Name, out temp))
        {
          nextFolderNumbers.Add(temp);
        }
      }
      if (nextFolderNumbers.Count == 0)
      {
        nextFolderNumbers.Add(0);
      }

      var nextFolderNum = nextFolderNumbers.Max() + 1;
      var result = Path.Combine(rootLocation, nextFolderNum.ToString());
      return result;
    }


  }
}
