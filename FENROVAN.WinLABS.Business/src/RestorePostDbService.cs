/*
 * Finishes a restore once the database is back. It picks and saves a data-file location on the
 * current application options, creates the data folders, and copies the extracted InBox and OutBox
 * folders into the option's inbox and outbox folders. It then copies the header's non-transmitting
 * flag onto the local association and returns that save's response. Exceptions from the data-file
 * steps propagate, so the association is updated only if they succeed.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using System.IO;

namespace FENROVAN.WinLABS.Business
{
    public class RestorePostDbService : IRestorePostDbService
    {
        private readonly IDataFileService _dataFolderService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IFileService _fileService;
        private readonly ILocalAssociationService _localAssociationService;

        public RestorePostDbService(IApplicationOptionService applicationOptionService,
            IDataFileService dataFolderService,
            ILocalAssociationService localAssociationService,
            IFileService fileService)
        {
            _applicationOptionService = applicationOptionService;
            _dataFolderService = dataFolderService;
            _localAssociationService = localAssociationService;
            _fileService = fileService;
        }

        public BaseResponse PostRestoredDbProcessing(RestoreInfo restoreInfo)
        {
            SetDataFiles(restoreInfo);

            var response = SetAssoIsNonTransmittingValue(restoreInfo.Header);

            return response;
        }

        private void SetDataFiles(RestoreInfo restoreInfo)
        {
            var option = _applicationOptionService.GetOption();

            SetLocationOfDataFiles(restoreInfo, option);

            _dataFolderService.CreateDataFolders(option);

            CopyDataFolders(restoreInfo, option);
        }

        /// <summary>
        /// Existing options win. Otherwise the header's original location is used if present, else
        /// the current one. If the chosen folder already exists, the data file service supplies a
        /// location under the parent of the current data folder. The choice is saved before the
        /// folders are created and copied.
        /// </summary>
        private void SetLocationOfDataFiles(RestoreInfo restoreInfo, ApplicationOption option)
        {
            var header = restoreInfo.Header;
            var dataFolderDir = new DirectoryInfo(option.LocationOfDataFiles);

            // Parent is null when the current location is a drive root such as C:\, and that case
            // throws before anything is changed.
            var winLabsDir = dataFolderDir.Parent;
            if (winLabsDir == null)
            {
                throw new Exception("WinLABS directory not defined");
            }

            if (restoreInfo.ExistingOptions != null)
            {
                option.LocationOfDataFiles = restoreInfo.ExistingOptions.LocationOfDataFiles;
            }
            else
            {
                if (!String.IsNullOrEmpty(header.OriginalLocationOfDataFiles))
                {
                    if (option.LocationOfDataFiles != header.OriginalLocationOfDataFiles)
                    {
                        option.LocationOfDataFiles = header.OriginalLocationOfDataFiles;
                    }
                }

                // This applies both to the header's location and to the unchanged current one.
                if (Directory.Exists(option.LocationOfDataFiles))
                {
                    option.LocationOfDataFiles = _dataFolderService.GetLocationOfDataFiles(winLabsDir.FullName);
                }

            }
            _applicationOptionService.Save(option);
        }

        private void CopyDataFolders(RestoreInfo restoreInfo, ApplicationOption option)
        {
            var inBoxLocation = option.InBoxFolder;
            var outBoxLocation = option.OutBoxFolder;

            // These folder names match the folders BackupProcessor writes into the zip, relative
            // to the unzip path chosen by RestoreInfoReader.
            var restoreInBox = Path.Combine(restoreInfo.TemporaryUnzipPath, "InBox");
            var restoreOutBox = Path.Combine(restoreInfo.TemporaryUnzipPath, "OutBox");

            _fileService.DirectoryCopy(restoreInBox, inBoxLocation, true);
            _fileService.DirectoryCopy(restoreOutBox, outBoxLocation, true);
        }

        private SaveResponse SetAssoIsNonTransmittingValue(RestoreHeader header)
        {
            var localAssociation = _localAssociationService.GetAssociation();

            // TournamentCopy takes the IsNonTransmitting value that BackupProcessor recorded when
            // the backup was made.
            localAssociation.TournamentCopy = header.IsNonTransmitting;

            var saveResponse = _localAssociationService.Save(localAssociation);

            return saveResponse;
        }
    }
}
