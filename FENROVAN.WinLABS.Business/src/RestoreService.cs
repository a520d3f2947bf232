/*
 * Restores a database from a backup zip in a fixed order. The zip is extracted under the system
 * restore folder and its restore information is read. The .bak inside is copied there, an existing
 * database is optionally backed up, then the database is restored and upgraded, the active
 * connection is switched to it, and post-restore processing runs. ValidateAndRestoreFile validates
 * first, while UpgradeFailureRestore skips both the automatic backup and the upgrade. Each step
 * returns a BaseResponse, and the chain stops at the first unsuccessful one. Extracted files and
 * the contents of the system restore folder are removed afterwards, whether the restore succeeded
 * or threw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business.BackupRestore;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;

namespace FENROVAN.WinLABS.Business
{
  public class RestoreService : BaseBackupRestoreService, IRestoreService
  {
    private readonly IDatabaseService _databaseService;
    private readonly IFileService _fileService;
    private readonly IBackupService _backupService;
    private readonly ISqlServerService _sqlService;
    private readonly IRestoreServiceValidation _validationService;
    private readonly IConfiguration _config;
    private readonly IRestoreInfoReader _restoreInfoReader;
    private readonly IUSBCConfigurationManager _configurationManager;
    private readonly Func<IRestorePostDbService> _restorePostDbServiceFactory;

    public RestoreService(IConfiguration config, IDatabaseService databaseService, IFileService fileService, IBackupService backupService, ISqlServerService sqlService, IRestoreServiceValidation validationService, IRestoreInfoReader restoreInfoReader, IUSBCConfigurationManager configurationManager, Func<IRestorePostDbService> restorePostDbServiceFactory) : base(config)
    {
      _databaseService = databaseService;
      _fileService = fileService;
      _backupService = backupService;
      _sqlService = sqlService;
      _validationService = validationService;
      _restoreInfoReader = restoreInfoReader;
      _configurationManager = configurationManager;
      _restorePostDbServiceFactory = restorePostDbServiceFactory;
      _config = config;
    }

    /// <summary>
    /// The existence check uses the options' zip name, while extraction uses zipFilePath.
    /// Exceptions are logged and replaced by a generic error message. Cleanup runs only once
    /// extraction has produced a file list.
    /// </summary>
    public BaseResponse ValidateAndRestoreFile(RestoreValidationOptions restoreValidationOptions, string zipFilePath)
    {
      var result = new BaseResponse();
      List<string> fileList = null;
      try
      {
        result.AddResponse(_validationService.ValidateZipExists(restoreValidationOptions.ZipFileName));
        if (!result.IsSuccessful)
        {
          return result;
        }

        fileList = GetFileList(zipFilePath);
        var restoreInfo = _restoreInfoReader.GetRestoreInfo(fileList, zipFilePath);

        result.AddResponse(_validationService.Validate(restoreValidationOptions, restoreInfo));
        if (!result.IsSuccessful)
        {
          return result;
        }

        var backupFilePath = GetBackupFile(fileList);
        // Reached only when every earlier check succeeded, so the restore's response replaces the
        // accumulated one.
        result = RestoreFromFileList(backupFilePath, restoreInfo);
      }
      catch (Exception ex)
      {
        Logger.Error(ex);
        result.AddErrorMessage("There was an error restoring the database");
      }
      finally
      {
        if (fileList != null)
        {
          CleanUpZipProcess(fileList);
        }
      }
      return result;
    }


    /// <summary>
    /// Restores the zip as it is, with no backup beforehand and no call to the upgrade. The list
    /// starts empty so the finally block can still clean the restore folder if extraction throws.
    /// </summary>
    public BaseResponse UpgradeFailureRestore(string zipFilePath)
    {
      var result = new BaseResponse();
      List<string> fileList = new List<string>();
      try
      {
        fileList = GetFileList(zipFilePath);
        var restoreInfo = _restoreInfoReader.GetRestoreInfo(fileList, zipFilePath);
        restoreInfo.DoNotAttemptUpgrade = true;
        restoreInfo.AutoBackup = false;
        var backupFilePath = GetBackupFile(fileList);
        result.AddResponse(RestoreFromFileList(backupFilePath, restoreInfo));
      }
      catch (Exception ex)
      {
        result.CreateFailResponse();
        Logger.Error(ex);
      }
      finally
      {
        CleanUpZipProcess(fileList);
      }
      return result;
    }


    /// <summary>
    /// The backup of an existing database must succeed before that database is overwritten. The
    /// post-restore service is created only after the active connection points at the restored
    /// association. If GetBackupFile found no .bak, CopyBackup throws on the null path, which is
    /// caught here and reported as a support error.
    /// </summary>
    private BaseResponse RestoreFromFileList(string backupFile, RestoreInfo restoreInfo)
    {
      var result = new BaseResponse();
      try
      {
        //move it so the service account has rights to the file as we found data restore issues with file streams.
        backupFile = CopyBackup(backupFile);
        var header = restoreInfo.Header;

        result.AddResponse(BackupIfNeeded(restoreInfo, header));
        if (!result.IsSuccessful)
        {
          return result;
        }

        result.AddResponse(RestoreDb(backupFile, restoreInfo, header));
        if (!result.IsSuccessful)
        {
          return result;
        }

        ConnectToRestoredDb(restoreInfo);

        var postDbService = _restorePostDbServiceFactory.Invoke();
        postDbService.PostRestoredDbProcessing(restoreInfo);
      }
      catch (Exception ex)
      {
        result.AddErrorMessage("There was an error trying to restore the database. Please contact support.");
        Logger.Error(ex);
      }
      return result;
    }


    /// <summary>
    /// Backs up only when the target database already exists and AutoBackup is set, using the
    /// prefix "Backup before restore". Every other case returns success so the restore can go
    /// ahead, while a failed backup response stops it.
    /// </summary>
    private BaseResponse BackupIfNeeded(RestoreInfo restoreInfo, RestoreHeader header)
    {
      var backupOptions = new BackupOptions();
      if (restoreInfo.AlreadyExists)
      {
        backupOptions.DatabaseName = header.DatabaseName;
        backupOptions.FileNamePrefix = "Backup before restore";
        if (restoreInfo.AutoBackup)
        {
          var saveResult = _backupService.BackUp(backupOptions);
          return saveResult;
        }
      }
      return BaseResponse.Success;
    }

    /// <summary>
    /// Restores from the copied file, then upgrades by association name unless DoNotAttemptUpgrade
    /// is set. A failed upgrade or restore adds its error message to the restore response that is
    /// returned.
    /// </summary>
    private BaseResponse RestoreDb(string backupFile, RestoreInfo restoreInfo, RestoreHeader header)
    {
      var restoreResult = _databaseService.RestoreDatabase(header, backupFile);

      if (restoreResult.IsSuccessful)
      {
        if (!restoreInfo.DoNotAttemptUpgrade)
        {
          var upgradeResult = _sqlService.UpdateDatabase(header.AssociationName);

          if (!upgradeResult)
          {
            restoreResult.AddErrorMessage("The database was not able to be upgraded. Database was not restored");
            // if the db already existed there may be other associations affected so we don't drop the db
            if (!restoreInfo.AlreadyExists)
            {
              // ReSharper disable once RedundantNameQualifier
              _databaseService.DeleteDatabase(header.AssociationName);
            }
          }
        }
      }
      else
      {
        restoreResult.AddErrorMessage("The database was not able to be restored.");
      }
      return restoreResult;
    }

    /// <summary>
    /// Works in three passes. First it deletes each extracted file, then each file's containing
    /// folder recursively, with the existence check skipping folders already removed. Last it
    /// empties the system restore folder of remaining files and subfolders, including the copy made
    /// by CopyBackup, but keeps the folder itself.
    /// </summary>
    private void CleanUpZipProcess(List<string> fileList)
    {
      foreach (var file in fileList)
      {
        if (File.Exists(file))
        {
          File.Delete(file);
        }
      }

      foreach (var file in fileList)
      {
        var folder = Path.GetDirectoryName(file);
        if (Directory.Exists(folder))
        {
          Directory.Delete(folder, true);
        }
      }

      if (Directory.Exists(_config.SystemRestoreFolder))
      {
        var allFiles = Directory.EnumerateFiles(_config.SystemRestoreFolder);
        foreach (var file in allFiles)
        {
          File.Delete(file);
        }

        var allDirs = Directory.EnumerateDirectories(_config.SystemRestoreFolder);
        foreach (var dir in allDirs)
        {
          Directory.Delete(dir, true);
        }
      }
    }

    /// <summary>
    /// Overwrites any earlier file of the same name. A null or empty path has no file name and
    /// throws before anything is copied.
    /// </summary>
    private string CopyBackup(string backupFile)
    {
      var fileName = Path.GetFileName(backupFile);
      if (string.IsNullOrWhiteSpace(fileName))
      {
        throw new Exception("The backup file must have a name");
      }
      var newFile = Path.Combine(_config.SystemRestoreFolder, fileName);
      File.Copy(backupFile, newFile, true);
      return newFile;
    }
    /// <summary>
    /// Picks the first extracted path that contains the literal sequence \Database/ and ends in
    /// .bak, both compared case-sensitively. Returns null when no path matches.
    /// </summary>
    private string GetBackupFile(List<string> fileList)
    {
      var result = fileList.FirstOrDefault(x => x.Contains(@"\Database/") && x.EndsWith(".bak"));
      return result;
    }

    /// <summary>
    /// Extracts into a subfolder named after the zip, so ...\League1_stamp.zip goes to
    /// &lt;SystemRestoreFolder&gt;\League1_stamp. A path such as ".zip" has an empty name and
    /// throws.
    /// </summary>
    private List<string> GetFileList(string zipFilePath)
    {
      var name = Path.GetFileNameWithoutExtension(zipFilePath);
      if (string.IsNullOrWhiteSpace(name))
      {
        throw new Exception("The backup file must have a name");
      }
      var unZipLocation = Path.Combine(_config.SystemRestoreFolder, name);
      var result = _fileService.UnZipFile(zipFilePath, unZipLocation);
      return result;
    }


    /// <summary>
    /// Changes the active connection of the injected configuration, so later work through that
    /// configuration targets the restored association.
    /// </summary>
    private void ConnectToRestoredDb(RestoreInfo restoreInfo)
    {
      _configurationManager.ChangeActiveConnection(restoreInfo.Header.AssociationName, _config);
    }
  }
}
