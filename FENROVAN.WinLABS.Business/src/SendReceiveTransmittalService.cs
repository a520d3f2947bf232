/*
 * Moves transmittal packages between local folders and two FTP configurations. The association
 * configuration is used for uploading sent packages, downloading received SCZ files and deleting
 * remote files. The setup configuration is used for chartered-association files and its own
 * connection check. The constructor reads the application options and local association once,
 * caching the in-box and out-box folders and both FTP configurations in readonly fields, so this
 * instance keeps those values for its lifetime. An upload marks the package sent,
 * PrintConfirmation unzips a received confirmation using a password derived from the file name,
 * and AfterTransmittalSent updates the association's communication bookkeeping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business.ImportExport.Export.Transmit.Data;
using FENROVAN.WinLABS.Business.Tools;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Entities;
using Ionic.Zip;

namespace FENROVAN.WinLABS.Business
{
    public class SendReceiveTransmittalService : BaseService, ISendReceiveTransmittalService
    {
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly ITransmitFileService _transmitFileService;
        private readonly IPackageSentService _packageSentService;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IFtpConfiguration _associationFtpConfig;
        private readonly IFtpConfiguration _setupFtpConfig;
        private readonly IFtpService _ftpService;
        private readonly string _inBoxLocation;
        private readonly string _outBoxLocation;

        public SendReceiveTransmittalService(IConfiguration config,
                                             ILocalAssociationService localAssociationService,
                                             IPackageReceivedService packageReceived,
                                             IApplicationOptionService applicationOptionService,
                                             ITransmitFileService transmitFileService,
                                             IPackageSentService packageSentService,
                                             IBowlerAchievementService bowlerAchievementService,
                                             IBowlerMembershipService bowlerMembershipService,
                                             IFtpConfigurationService ftpConfigurationService,
                                             IFtpService ftpService) : base(config)
        {
            _localAssociationService = localAssociationService;
            _packageReceivedService = packageReceived;
            _applicationOptionService = applicationOptionService;
            _transmitFileService = transmitFileService;
            _packageSentService = packageSentService;
            _bowlerAchievementService = bowlerAchievementService;
            _bowlerMembershipService = bowlerMembershipService;
            _ftpService = ftpService;

            var applicationOption = _applicationOptionService.GetOption();
            var locaAssociation = _localAssociationService.GetAssociation();
            _inBoxLocation = applicationOption.InBoxFolder;
            _outBoxLocation = applicationOption.OutBoxFolder;
            // Both FTP configurations are built from the same option and association records read
            // just above.
            _associationFtpConfig = ftpConfigurationService.CreateForAssociation(applicationOption, locaAssociation);
            _setupFtpConfig = ftpConfigurationService.CreateForSetup(applicationOption, locaAssociation);
        }

        public UploadFileResponse UploadFile(PackageSent unsentPackage, Action<int> onProgress)
        {
            // A package with no CSZ file name returns a cancelled response without touching FTP or
            // saving anything.
            if (string.IsNullOrEmpty(unsentPackage.CSZFileName))
            {
                return BaseResponse.CreateCancelled<UploadFileResponse>();
            }

            var response = new UploadFileResponse();
            var file = unsentPackage.CSZFileName;

            var fullPath = Path.Combine(_outBoxLocation, file);

            // On failure the package is left unchanged and the failed result is added to the
            // response. Only a successful upload reaches the status update below.
            var result = UploadFileCore(onProgress, fullPath);
            if (!result.IsSuccessful)
            {
                response.AddResponse(result);
                return response;
            }

            // Status is stored as an Int16 taken from the FileSent rank, or 0 if that rank is
            // null, and Sent gets the local time.
            unsentPackage.Status = (Int16)PackageSentStatus.FileSent.Rank.GetValueOrDefault();
            unsentPackage.Sent = DateTime.Now;
            _packageSentService.Save(unsentPackage);

            // The options are read again here rather than taken from the constructor. The flag is
            // saved only on the first successful upload, and only that call sets
            // SentFirstWinLabs12TransmittalFile on the response.
            var applicationOption = _applicationOptionService.GetOption();
            if (!applicationOption.HasSentWinLABS12TransmittalFile)
            {
                applicationOption.HasSentWinLABS12TransmittalFile = true;
                _applicationOptionService.Save(applicationOption);

                response.SentFirstWinLabs12TransmittalFile = true;
            }

            return response;
        }

        public void DeleteFile(string filePath)
        {
            try
            {
                // Failures are logged and swallowed, so the caller gets no result telling it
                // whether the remote delete happened.
                _ftpService.DeleteFile(_associationFtpConfig, filePath);
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        public void DownloadFile(string filePath, Action<int> onProgress)
        {
            // Keeps the text after the last '/' as the local name; with no '/', LastIndexOf gives
            // -1 and the whole path is kept. Example: 'out/ABC123.scz' is saved as ABC123.scz in
            // the in-box folder.
            var fileName = filePath.Substring(filePath.LastIndexOf('/') + 1);
            var localFile = Path.Combine(_inBoxLocation, fileName);

            // Exceptions from the download propagate to the caller. Progress is reported only as
            // 100, after the download returns.
            _ftpService.DownloadFile(_associationFtpConfig, filePath, localFile);
            
            onProgress.Invoke(100);
        }

        public string DownloadCharterdAssociationFile(string filePath, Action<int> onProgress)
        {
            var fileName = filePath.Substring(filePath.LastIndexOf('/') + 1);
            // Unlike DownloadFile, this uses the setup FTP configuration, saves into
            // LocationOfDataFiles read fresh from the options, and returns the local path.
            var sczFolder = _applicationOptionService.GetOption().LocationOfDataFiles;
            var sczLocalFile = Path.Combine(sczFolder, fileName);

            _ftpService.DownloadFile(_setupFtpConfig, filePath, sczLocalFile);

            onProgress.Invoke(100);

            return sczLocalFile;
        }

        public bool CheckSetupConnection()
        {
            try
            {
                // Returns false instead of throwing when the setup server cannot be reached; the
                // exception goes only to the log.
                _ftpService.CheckConnection(_setupFtpConfig);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return false;
            }
        }

        public bool CheckConnection()
        {
            try
            {
                // Same pattern as CheckSetupConnection, but against the association FTP
                // configuration.
                _ftpService.CheckConnection(_associationFtpConfig);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return false;
            }
        }

        public List<String> FindCharteredAssociationFilesToDownload()
        {
            var entireFileInformation = _ftpService.GetFileList(_setupFtpConfig);
            // Matches by substring, so any listed entry whose path contains
            // CharteredAssociations.zip is returned with its full listed path.
            return entireFileInformation.Where(s => s.File.Contains("CharteredAssociations.zip")).Select(s => s.File).ToList();
        }

        /// <summary>
        /// Lists the SCZ files in the association's FTP folder that were modified after the last communication
        /// and whose names contain the association's national ID prefix.
        /// </summary>
        public List<String> FindFilesToDownload()
        {
            // The association is read once before filtering, so every file is compared against the
            // same LastCommunication and NationalIDPrefix.
            var association = _localAssociationService.GetAssociation();

            var entireFileInformation = _ftpService.GetFileList(_associationFtpConfig);
            return entireFileInformation.Where(s =>
                {
                    var fileName = s.File.Substring(s.File.LastIndexOf('/') + 1);
                    var MIDPrefix = association.NationalIDPrefix.ToString();
                    // The extension test ignores case and looks at the full path, while the prefix
                    // test is case-sensitive and looks only at the file name. Example: prefix 123
                    // matches 'x/ABC123.SCZ' when it was modified after LastCommunication.
                    if (s.File.ToLower().EndsWith(".scz")
                        && s.LastModified > association.LastCommunication
                        && fileName.Contains(MIDPrefix))
                        return true;

                    return false;
                })
                .Select(s => s.File)
                .ToList();
        }

        public FileResponse PrintConfirmation(PackageSent packageSentSelected)
        {
            var response = new FileResponse();
            // The received confirmation is looked up by the sent package's topic and its sequence
            // number, with 0 used when the sequence number is null.
            var packageReceived = _packageReceivedService.GetInLocalAssociationBySequenceAndTopic(packageSentSelected.SequenceNo.GetValueOrDefault(), packageSentSelected.Topic);

            string fileName = null;
            if (packageReceived != null)
            {
                // Both the SCZ archive and the extracted confirmation file are expected in the
                // in-box folder. Only the first zip entry is extracted there, and it overwrites
                // any existing file.
                var sczFile = Path.Combine(_inBoxLocation, packageReceived.SCZFileName);

                var confFile = packageReceived.FileName;
                fileName = Path.Combine(_inBoxLocation, confFile);

                var sczFileName = Path.GetFileNameWithoutExtension(packageReceived.SCZFileName);
                // The zip password is derived from the SCZ name without its extension, lower-cased
                // first; the catch below retries with the upper-cased name.
                var password = _transmitFileService.TransmitPassword(sczFileName.ToLower());

                if (File.Exists(sczFile))
                {
                    using (var zip = new ZipFile(sczFile))
                    {
                        if (zip.Count > 0)
                        {
                            var entry = zip[0];
                            entry.Password = password;

                            try
                            {
                                entry.Extract(Path.GetDirectoryName(fileName), ExtractExistingFileAction.OverwriteSilently);
                            }
                            catch (BadPasswordException)
                            {
                                //If extraction does not work, then we have to try with the upper case file name. We cannot use the setting because each association can have a different file name.
                                entry.Password = _transmitFileService.TransmitPassword(sczFileName.ToUpper());
                                // If the upper-case password also fails, this second exception is
                                // not caught here.
                                entry.Extract(Path.GetDirectoryName(fileName), ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                        else
                        {
                            response.AddErrorMessage("Zip file is empty");
                        }
                    }
                }
                else
                {
                    response.AddErrorMessage("File not found");
                }
            }
            else
            {
                response.AddErrorMessage("No matching packages found");
            }

            // Returns the plain response, without a file, on any error or when no file with the
            // expected name exists after extraction.
            if (string.IsNullOrEmpty(fileName) || !response.IsSuccessful || !File.Exists(fileName))
                return response;

            var successResponse = new FileResponse(fileName);
            // ResultsPrinted is stamped and saved only once a confirmation file is available, and
            // the save's response is merged into the returned one.
            packageReceived.ResultsPrinted = DateTime.Now;
            successResponse.AddResponse(_packageReceivedService.Save(packageReceived));

            return successResponse;
        }

        public void AfterTransmittalSent(bool sentTransmittalFile)
        {
            var localAssociation = _localAssociationService.GetAssociation();
            // FindFilesToDownload compares file times against LastCommunication, so updating it
            // here limits later download lists to files modified after this moment.
            localAssociation.LastCommunication = DateTime.Now;
            // The warning counter is reset only when the oldest-unsent date actually changes. The
            // next line then brings OldestDataNotSent up to OldestDataNotInATransmittal.
            if (localAssociation.OldestDataNotSent != localAssociation.OldestDataNotInATransmittal)
                localAssociation.TransmittalWarningsGiven = 0;
            localAssociation.OldestDataNotSent = localAssociation.OldestDataNotInATransmittal;
            _localAssociationService.Save(localAssociation);

            // The achievement and membership post-transmittal steps run only when a transmittal
            // file was sent, while the association update above always happens.
            if (sentTransmittalFile)
            {
                _bowlerAchievementService.AfterTransmittalProcess();
                _bowlerMembershipService.AfterTransmittalProcess();
            }
        }

        private bool IsFileAlreadyImported(string sczFileName)
        {
            // Compares the exact SCZ file name against every package received for the current
            // association.
            var packageReceieved = _packageReceivedService.GetPackageReceivedsByLocalAssociationId(_localAssociationService.GetAssociation().Id);
            return packageReceieved.Exists(a => a.SCZFileName == sczFileName);
        }

        private BaseResponse UploadFileCore(Action<int> onProgress, string fullPath)
        {
            var directory = "";
            // A local file that does not exist is logged and returned as BaseResponse.Cancelled
            // rather than as an error message.
            if (!File.Exists(fullPath))
            {
                Logger.Error("File not found: " + fullPath);
                return BaseResponse.Cancelled;
            }

            try
            {
                // The directory argument is always empty here.
                _ftpService.UploadFile(_associationFtpConfig, fullPath, directory, onProgress);
                onProgress.Invoke(100);
                return BaseResponse.Success;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                // FTP exceptions become a ChangeResponse with a generic error message, and the
                // exception details go only to the log.
                var response = new ChangeResponse();
                response.AddErrorMessage("Failed to upload a file");
                return response;
            }
        }
    }
}
