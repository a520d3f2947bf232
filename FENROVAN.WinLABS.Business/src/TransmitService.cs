using System;
using System.IO;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.ImportExport.Export.Transmit;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Creates the packages that go to headquarters: transmittals, database backups and the
    /// confirmations of imported national data changes. Each package is a sent-package record
    /// plus its file in the outbox, zipped under the password of its own name; sending is left to
    /// the send and receive job.
    /// </summary>
    public class TransmitService : BaseService, ITransmitService
    {
        /// <summary>
        /// The line speed the backup transmit time is given for.
        /// </summary>
        private const int BitsPerSecond = 28800;

        private readonly ILocalAssociationService _localAssociationService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IPackageSentService _packageSentService;
        private readonly IBackupService _backupService;
        private readonly ITransmitFileService _transmitFileService;
        private readonly ITransmittalDataGetService _transmittalDataGetService;
        private readonly ITransmittalDataPackageService _transmittalDataPackageService;
        private readonly IXmitChangeProvider _xmitChangeProvider;

        public event EventHandler<TransmittalProgressEventArgs> Changed;

        public TransmitService(IConfiguration config,
                               ILocalAssociationService localAssociationService,
                               IApplicationOptionService applicationOptionService,
                               IPackageSentService packageSentService,
                               IBackupService backupService,
                               ITransmitFileService transmitFileService,
                               ITransmittalDataGetService transmittalDataGetService,
                               ITransmittalDataPackageService transmittalDataPackageService,
                               IXmitChangeProvider xmitChangeProvider)
            : base(config)
        {
            _localAssociationService = localAssociationService;
            _applicationOptionService = applicationOptionService;
            _packageSentService = packageSentService;
            _backupService = backupService;
            _transmitFileService = transmitFileService;
            _transmittalDataGetService = transmittalDataGetService;
            _transmittalDataPackageService = transmittalDataPackageService;
            _xmitChangeProvider = xmitChangeProvider;

            // Gathering takes the progress from 5 to 50 and writing from 50 to 90.
            _transmittalDataGetService.Changed += (s, e) => OnChanged(5 + e.Percent * 45 / 100, e.Status);
            _transmittalDataPackageService.Changed += (s, e) => OnChanged(50 + e.Percent * 40 / 100, e.Status);
        }

        public string PostTransmitBackUpFileName { get; private set; }

        public string PreTransmitBackUpFileName { get; private set; }

        /// <summary>
        /// A backup is taken first and nothing goes ahead without it. The package record, its
        /// file and the association's last transmittal number and date are then made together:
        /// when any of it fails, or the run is cancelled, the database changes are rolled back
        /// and the files written are removed. After a transmittal is made, a backup is taken when
        /// the run asks for one, and it becomes a backup package when the callback does not
        /// decline it.
        /// </summary>
        public SaveResponse CreateTransmittal(CreateTransmittalParams transmittalParams)
        {
            var response = new SaveResponse();
            OnChanged(0, "Backing up the database");

            var preTransmitBackup = new BackupOptions { FileNamePrefix = "PreTransmittal" };
            var backupResponse = _backupService.BackUp(preTransmitBackup);
            if (!backupResponse.IsSuccessful)
            {
                response.AddResponse(backupResponse);
                return response;
            }
            PreTransmitBackUpFileName = preTransmitBackup.ZipFileName;

            var localAssociation = _localAssociationService.GetAssociation();
            var option = _applicationOptionService.GetOption();
            PackageSent package = null;

            try
            {
                using (var scope = TransactionUtils.CreateTransactionScope())
                {
                    var lastTransmittal = _packageSentService.GetLastTransmittalPackageSent();
                    package = NewPackage(localAssociation, TransmittalNdcTopics.Transmittal, _packageSentService.GetNextSequenceNumber(), lastTransmittal);
                    package.ResponseRequired = true;
                    response.AddResponse(_packageSentService.Save(package));
                    if (!response.IsSuccessful)
                    {
                        return response;
                    }

                    var dataPackage = _transmittalDataGetService.GetTransmittal(package, lastTransmittal,
                        transmittalParams.IsResendAllData,
                        transmittalParams.IsSendAllDataChangedSinceLastTransmittal,
                        transmittalParams.IsSendNewAndChangedAwardApplications);
                    var text = _transmittalDataPackageService.Create(dataPackage, transmittalParams);
                    if (transmittalParams.Cancelled)
                    {
                        return BaseResponse.CreateCancelled<SaveResponse>();
                    }

                    OnChanged(90, "Creating the transmittal file");
                    var suffix = (package.SequenceNo.GetValueOrDefault() % 100).ToString("00");
                    package.Contents = string.Format("{0} records {1}", dataPackage.RecordCount, "$0.00");
                    package.Stats = _transmittalDataGetService.WriteNewStats(package);
                    WritePackageFile(package, localAssociation, option, suffix, "cst", "csz", text);
                    response.AddResponse(_packageSentService.Save(package));

                    var now = DateTime.Now;
                    localAssociation.LastTransmittalBatchNo = package.SequenceNo;
                    localAssociation.LastTransmittalDate = now;
                    localAssociation.OldestDataNotInATransmittal = now;
                    response.AddResponse(_localAssociationService.Save(localAssociation));

                    option.LastTransmittalBatchNo = package.SequenceNo;
                    option.LastTransmittalDate = now;
                    option.TransmittalOption = transmittalParams.IsResendAllData ? TransmittalOptions.ResendAllData.Value : (short?)null;
                    option.HasCreatedWinLABS12TransmittalFile = true;
                    response.AddResponse(_applicationOptionService.Save(option));
                    // What went out is no longer changed; memberships and achievements keep their
                    // flags for their own after-transmittal procedures.
                    _xmitChangeProvider.ResetXmitFlags();

                    if (!response.IsSuccessful || transmittalParams.Cancelled)
                    {
                        RemovePackageFiles(package, option);
                        return transmittalParams.Cancelled ? BaseResponse.CreateCancelled<SaveResponse>() : response;
                    }

                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                if (package != null)
                {
                    RemovePackageFiles(package, option);
                }
                response.AddErrorMessage("The transmittal could not be created: {0}", ex.Message);
                return response;
            }

            response.Payload = package;

            if (transmittalParams.UploadPostTransmittalBackUp)
            {
                OnChanged(95, "Backing up the database");
                PostTransmitBackUpFileName = string.Format("PostTransmittal({0}).zip", package.SequenceNo);
                CreateHeadquartersBackup(PostTransmitBackUpFileName);

                var backupPath = _backupService.GetDestinationZipFilePath(option.BackupFolder, PostTransmitBackUpFileName);
                if (File.Exists(backupPath))
                {
                    var seconds = new FileInfo(backupPath).Length * 8 / BitsPerSecond;
                    var declined = transmittalParams.TransmitBackupToHqCallBack == null
                                   || transmittalParams.TransmitBackupToHqCallBack(new TransmitBackupToHqInfo(seconds));
                    if (!declined)
                    {
                        CreateBackupPackage(PostTransmitBackUpFileName);
                    }
                }
            }

            OnChanged(100, "Transmittal created");
            return response;
        }

        /// <summary>
        /// Takes a backup of the open database under the given file name in the backup folder; a
        /// failed backup is logged.
        /// </summary>
        public void CreateHeadquartersBackup(string postTransmitBackUpFileName)
        {
            var response = _backupService.BackUp(new BackupOptions { ZipFileName = postTransmitBackUpFileName });
            if (!response.IsSuccessful)
            {
                Logger.Error("Backup for headquarters failed: " + response.ErrorMessage);
            }
        }

        /// <summary>
        /// Puts a backup from the backup folder into the outbox as the association's backup
        /// package ("BU" after its national id prefix) and records it as sent-package to send.
        /// </summary>
        public PackageSent CreateBackupPackage(string fileName)
        {
            var localAssociation = _localAssociationService.GetAssociation();
            var option = _applicationOptionService.GetOption();

            var package = NewPackage(localAssociation, TransmittalNdcTopics.Backup, 0, null);
            package.CSZFileName = _transmitFileService.GetFileName(localAssociation.NationalIDPrefix, "BU", "zip");
            package.FileName = package.CSZFileName;
            package.Contents = "Database backup";

            var source = _backupService.GetDestinationZipFilePath(option.BackupFolder, fileName);
            File.Copy(source, Path.Combine(option.OutBoxFolder, package.CSZFileName), true);

            package.Status = Convert.ToInt16(PackageSentStatus.FileCreated.Rank);
            _packageSentService.Save(package);
            return package;
        }

        /// <summary>
        /// Confirms to headquarters that a national data changes package was imported: a package
        /// of the same topic and sequence number whose file holds the header records.
        /// </summary>
        public SaveResponse CreateNDCConfirmationPackage(PackageReceived ndcPackageReceived)
        {
            var response = new SaveResponse();
            var localAssociation = _localAssociationService.GetAssociation();
            var option = _applicationOptionService.GetOption();

            var package = NewPackage(localAssociation, TransmittalNdcTopics.NationalDataChanges, ndcPackageReceived.SequenceNo, _packageSentService.GetLastTransmittalPackageSent());
            package.Contents = string.Format("Confirmation of National Data Changes ({0})", ndcPackageReceived.SequenceNo);
            response.AddResponse(_packageSentService.Save(package));
            if (!response.IsSuccessful)
            {
                return response;
            }

            var header = new TransmittalHeader { PackageSent = package, LocalAssociation = localAssociation };
            var text = new StringBuilder(header.GetHeader(null));
            text.AppendLine("end:");

            var suffix = "N" + (ndcPackageReceived.SequenceNo.GetValueOrDefault() % 10);
            WritePackageFile(package, localAssociation, option, suffix, "cst", "csz", text);
            response.AddResponse(_packageSentService.Save(package));
            response.Payload = package;
            return response;
        }

        private static PackageSent NewPackage(LocalAssociation localAssociation, string topic, int? sequenceNo, PackageSent lastTransmittal)
        {
            return new PackageSent
            {
                LocalAssociationId = localAssociation.Id,
                Topic = topic,
                SequenceNo = sequenceNo,
                Created = DateTime.Now,
                Status = Convert.ToInt16(PackageSentStatus.FileBeingCreated.Rank),
                LastTransmittalPackageId = lastTransmittal != null ? lastTransmittal.Id : 0
            };
        }

        /// <summary>
        /// Writes the text to the outbox and zips it there, e.g. "00012305.cst" into
        /// "00012305.csz" under the password of "00012305"; a copy of the zip goes to the data
        /// files folder when there is one.
        /// </summary>
        private void WritePackageFile(PackageSent package, LocalAssociation localAssociation, ApplicationOption option, string suffix, string textExtension, string zipExtension, StringBuilder text)
        {
            package.FileName = _transmitFileService.GetFileName(localAssociation.NationalIDPrefix, suffix, textExtension);
            package.CSZFileName = _transmitFileService.GetFileName(localAssociation.NationalIDPrefix, suffix, zipExtension);

            var textPath = Path.Combine(option.OutBoxFolder, package.FileName);
            var zipPath = Path.Combine(option.OutBoxFolder, package.CSZFileName);
            File.WriteAllText(textPath, text.ToString());
            if (File.Exists(zipPath))
            {
                File.Delete(zipPath);
            }
            _transmitFileService.AddFileToZip(Path.GetFileNameWithoutExtension(package.CSZFileName).ToLower(), textPath, zipPath);

            if (!string.IsNullOrEmpty(option.LocationOfDataFiles) && Directory.Exists(option.LocationOfDataFiles))
            {
                File.Copy(zipPath, Path.Combine(option.LocationOfDataFiles, package.CSZFileName), true);
            }

            package.Status = Convert.ToInt16(PackageSentStatus.FileCreated.Rank);
        }

        private static void RemovePackageFiles(PackageSent package, ApplicationOption option)
        {
            foreach (var name in new[] { package.FileName, package.CSZFileName })
            {
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                foreach (var folder in new[] { option.OutBoxFolder, option.LocationOfDataFiles })
                {
                    if (string.IsNullOrEmpty(folder))
                    {
                        continue;
                    }
                    var path = Path.Combine(folder, name);
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
            }
        }

        private void OnChanged(int percent, string status)
        {
            var handler = Changed;
            if (handler != null)
            {
                handler(this, new TransmittalProgressEventArgs(percent, status));
            }
        }
    }
}
