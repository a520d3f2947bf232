/*
 * Rebuilds the local package and transmittal records from a folder of exchanged files plus a
 * remote query. ImportFiles drives the run: GetSendPackages fetches sent packages newer than the
 * local maximum and asks the user for any missing file. Then, inside one transaction scope,
 * ImportTransmitFiles imports sent packages, then received .sct packages, then runs cleanup, and
 * ImportCSVFiles loads the report CSVs. One RebuildDatabaseOptions instance is shared by every
 * step: it carries the folder, association ID and people-only flag, takes status and percent
 * updates, prompts the user, and holds the Cancelled flag that several steps check. Progress
 * details go to a static log file in the source folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.IBM;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.IBM;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Business.ImportExport.Import
{
    public partial class RebuildDatabaseService : IRebuildDatabaseService
    {
        private readonly ITransmittalReportService _transmittalReportService;
        private readonly INDCReportService _ndcReportService;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly IPackageSentService _packageSentService;
        private readonly IImportTransmittalService _importTransmittalService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly ITransmitService _transmitService;
        private readonly INDCTransmittalService _ndcTransmittalService;
        private readonly IRebuildDatabaseProvider _rebuildDatabaseProvider;
        private readonly IPersonService _personService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        /// <summary>
        /// Title used for the confirmation and file-name prompts shown through the options object.
        /// </summary>
        private readonly string _errorBoxTitle = "Import Transmittals";
        private readonly ILeagueRegisterRebuildService _leagueRegisterRebuildService;
        private readonly IIbmService _ibmService;

        public RebuildDatabaseService(ITransmittalReportService transmittalReportService, NDCReportService ndcReportService, IPackageReceivedService packageReceivedService, IPackageSentService packageSentService, IImportTransmittalService importTransmittalService, ILocalAssociationService localAssociationService, ITransmitService transmitService, INDCTransmittalService ndcTransmittalService, IRebuildDatabaseProvider rebuildDatabaseProvider, IPersonService personService, IBowlerMembershipService bowlerMembershipService, ILeagueRegisterRebuildService leagueRegisterRebuildService)
        {
            _transmittalReportService = transmittalReportService;
            _ndcReportService = ndcReportService;
            _packageReceivedService = packageReceivedService;
            _packageSentService = packageSentService;
            _importTransmittalService = importTransmittalService;
            _localAssociationService = localAssociationService;
            _transmitService = transmitService;
            _ndcTransmittalService = ndcTransmittalService;
            _rebuildDatabaseProvider = rebuildDatabaseProvider;
            _personService = personService;
            _bowlerMembershipService = bowlerMembershipService;
            _leagueRegisterRebuildService = leagueRegisterRebuildService;

            var connectionString = "Provider=IBMDASQL.DataSource.1;Data Source=dev-db.example;Initial Catalog=Devtestdb;";
            // Unlike the other dependencies, the service behind the remote sent-package query is
            // built here over its own provider rather than passed in.
            _ibmService = new IbmService(new IbmProvider(connectionString));
        }

        /// <summary>
        /// An empty path is the only case reported before any work starts. A cancelled or
        /// unresolved package lookup returns an empty response, and work is committed only when
        /// every step finished without an error.
        /// </summary>
        public SaveResponse ImportFiles(RebuildDatabaseOptions rebuildDatabaseOptions)
        {
            var response = new SaveResponse();
            var sourceFolder = rebuildDatabaseOptions.FilesPath;
            if (string.IsNullOrEmpty(sourceFolder))
            {
                response.AddErrorMessage("Empty path");
                return response;
            }

            rebuildDatabaseOptions.UpdateRebuildStatus("Starting rebuild", 0);

            // Highest sequence number already recorded as sent; only packages after it are
            // requested from the remote service.
            var maxSentSequenceNo = _packageSentService.GetMaxSentSequenceNo();
            var tempSentList = GetSendPackages(rebuildDatabaseOptions, maxSentSequenceNo);
            // Null means the query was cancelled or the user left a missing file unresolved;
            // nothing has been written yet, so returning is enough.
            if (rebuildDatabaseOptions.Cancelled || tempSentList == null) { return response; }
            rebuildDatabaseOptions.UpdateRebuildStatus("Identified Transmittal packages to import", 0);

            // Everything from here shares one transaction scope: leaving it without Complete
            // discards the imported packages, the cleanup and the CSV rows together.
            using (var transaction = TransactionUtils.CreateTransactionScope())
            {
                try
                {
                    var transmitResponse = ImportTransmitFiles(rebuildDatabaseOptions, tempSentList);
                    response.AddResponse(transmitResponse);
                    // Returning inside the using disposes the scope uncompleted, so a failed or
                    // declined import rolls back; a warning-only response, such as no packages
                    // found, falls through to the CSV import and can still commit.
                    if (transmitResponse.HasError) { return response; }
                    if (rebuildDatabaseOptions.Cancelled) { return response; }

                    rebuildDatabaseOptions.UpdateRebuildStatus("Importing CSV files...", 0);
                    response.AddResponse(ImportCSVFiles(sourceFolder));


                    // Warnings don't block the commit; only an error from either step does.
                    if (!response.HasError)
                    {
                        transaction.Complete();
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and reported through the status only; the response
                    // gains no error, but the scope is left uncompleted.
                    Logger.AdminLogError(ex);
                    rebuildDatabaseOptions.UpdateRebuildStatus("Error while rebuilding.", 0);
                }
            }

            return response;
        }

        /// <summary>
        /// Runs the three write phases in order (sent packages, received packages, cleanup),
        /// stopping at the first that returns false with an error naming that phase. Any exception
        /// becomes an error holding its message.
        /// </summary>
        private SaveResponse ImportTransmitFiles(RebuildDatabaseOptions rebuildDatabaseOptions, List<PackageSent> tempSentList)
        {
            var response = new SaveResponse();
            try
            {
                const string logFileTimestampFormat = "MM/dd/yyyy h:mm tt";
                var sourceFolder = rebuildDatabaseOptions.FilesPath;
                // One log file per run, named with a 14-digit yyyyMMddHHmmss stamp and placed in
                // the source folder; the static logger keeps this path for later calls.
                var logFileName = String.Format("RebuildDatabase_{0}.log", DateTime.Now.ToString("yyyyMMddHHmmss"));

                ImporExportErrorLoggger.FilePath = System.IO.Path.Combine(sourceFolder, logFileName);
                ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - Starting rebuild");
                ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - Source folder: " + sourceFolder);

                // The latest recorded received sequence number is the cutoff below which national
                // data changes are left out.
                var maxReceivedSequenceNo = _packageReceivedService.GetMostRecentSequenceNo();
                var tempPackageReceiveds = FindReceivedPackagesToImport(rebuildDatabaseOptions, maxReceivedSequenceNo, logFileTimestampFormat);
                rebuildDatabaseOptions.UpdateRebuildStatus("Identified NDC packages to import", 0);
                if (rebuildDatabaseOptions.Cancelled) { response.AddWarningMessage("Rebuild cancelled"); return response; }

                // A null received list means a file header could not be read; it is reported as a
                // warning, not an error, so ImportFiles still imports CSVs and can commit.
                if (tempSentList == null || tempPackageReceiveds == null)
                {
                    response.AddWarningMessage("No packages found to import."); return response;
                }

                if (tempSentList.Count == 0 && tempPackageReceiveds.Count == 0)
                {
                    response.AddWarningMessage("No packages found to import."); return response;
                }

                // Nothing is written before the user confirms the counts. Declining returns a
                // warning and sets the shared Cancelled flag, so the caller stops without committing.
                var confirmMessage = string.Format("There are {0} transmittals and {1} national data changes and confirmations.  Continue?", tempSentList.Count, tempPackageReceiveds.Count);
                var confirmed = rebuildDatabaseOptions.GetConfirmation(confirmMessage, _errorBoxTitle);
                if (!confirmed)
                {
                    rebuildDatabaseOptions.Cancelled = true;
                    response.AddWarningMessage("Rebuild cancelled"); return response;
                }

                bool ret = false;
                ret = ImportSendPackages(rebuildDatabaseOptions, tempSentList, logFileName, logFileTimestampFormat);
                if (!ret)
                {
                    response.HasError = true;
                    response.AddErrorMessage("Import of Send Packages failed");
                    return response;
                }

                ret = ImportReceivedPackages(rebuildDatabaseOptions, tempPackageReceiveds, logFileName, logFileTimestampFormat);
                if (!ret)
                {
                    response.HasError = true;
                    response.AddErrorMessage("Import of Received Packages failed");
                    return response;
                }

                // Cleanup runs only after both imports returned true.
                ret = CleanUp(rebuildDatabaseOptions);
                if (!ret)
                {
                    response.HasError = true;
                    response.AddErrorMessage("Database cleanup failed");
                    return response;
                }

                ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - Ending rebuild");
            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.AddErrorMessage(ex.Message);
                Logger.AdminLogError(ex);
            }
            return response;
        }

        /// <summary>
        /// Runs the four cleanup steps in a fixed order and swallows any exception, reporting it
        /// only as false; steps finished before the failure stay done within the caller's
        /// transaction.
        /// </summary>
        private bool CleanUp(RebuildDatabaseOptions rebuildDatabaseOptions)
        {
            bool ret = true;
            try
            {
                rebuildDatabaseOptions.UpdateRebuildStatus("Database cleanup... ", 0);
                _rebuildDatabaseProvider.ResetDatabase1();

                _bowlerMembershipService.MarkPrimaryMembershipOfAllPeople();

                _rebuildDatabaseProvider.ResetDatabase2();

                _leagueRegisterRebuildService.RebuildRegister();
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Saves each received package as processed and then applies it by topic: transmittal
        /// confirmations through the sent-package service, national data changes through the NDC
        /// service; other topics are only saved. Unlike the sent-package phase, a missing file or
        /// any failing package stops the whole phase with false.
        /// </summary>
        private bool ImportReceivedPackages(RebuildDatabaseOptions rebuildDatabaseOptions, List<PackageReceived> tempPackageReceiveds, string logFileName, string logFileTimestampFormat)
        {
            // Sets the static logger path again from the same log file name.
            ImporExportErrorLoggger.FilePath = System.IO.Path.Combine(rebuildDatabaseOptions.FilesPath, logFileName);
            var ret = true;
            try
            {
                int i = 0;
                foreach (var packageReceived in tempPackageReceiveds)
                {
                    // Percent is taken before the increment, so it counts items already done: with
                    // 4 packages the values are 0, 25, 50 and 75.
                    var percent = GetPercent(tempPackageReceiveds.Count, i);
                    i += 1;
                    // The local association is fetched again for every package.
                    packageReceived.LocalAssociationId = _localAssociationService.GetAssociation().Id;
                    rebuildDatabaseOptions.UpdateRebuildStatus("Importing " + packageReceived.FileName, percent);
                    var receivedFilePath = Path.Combine(rebuildDatabaseOptions.FilesPath, packageReceived.FileName);
                    if (File.Exists(receivedFilePath))
                    {
                        // The received date is taken from the file's last write time.
                        packageReceived.Received = File.GetLastWriteTime(receivedFilePath);
                        // Both .sct and .SCT become .scz before the whole name is lowercased, e.g.
                        // 000123AB.SCT becomes 000123ab.scz.
                        packageReceived.SCZFileName = packageReceived.FileName.Replace(".sct", ".scz").Replace(".SCT", ".scz").ToLower();

                        packageReceived.ResultsPrinted = DateTime.Now;
                        packageReceived.Processed = true;

                        // The package is saved before its contents are applied, so a failure below
                        // returns false after the save; only the caller's rollback removes it.
                        _packageReceivedService.Save(packageReceived);



                        //Import Confirmations
                        if (packageReceived.Topic == PackageTypesReceivedFromHQ.Transmittal.Name)
                        {
                            
                            DateTime beginTime = DateTime.Now;
                            ImporExportErrorLoggger.Log(beginTime.ToString(logFileTimestampFormat) + " - Importing Tramsmittal - " + receivedFilePath);

                            // The confirmation amount is read from the .sct file itself and passed
                            // with the package to ProcessConfirmation.
                            var confirmationAmount = _packageReceivedService.GetConfirmationAmount(rebuildDatabaseOptions, receivedFilePath);

                            var packageResponse = _packageSentService.ProcessConfirmation(packageReceived, confirmationAmount);
                            LogErrorMessages(packageResponse, logFileTimestampFormat);
                            LogWarningMessage(packageResponse, logFileTimestampFormat);
                            // Messages are written to the log before the error check, so the
                            // failing package's messages still reach the log.
                            if (packageResponse.HasError) { return false; }
                        }


                        //Import National Data Changes
                        if (packageReceived.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
                        {
                            DateTime beginTime = DateTime.Now;
                            ImporExportErrorLoggger.Log(beginTime.ToString(logFileTimestampFormat) + " - Importing Tramsmittal - " + receivedFilePath);
                            // The NDC service receives the folder path as well as the package.
                            var response = _ndcTransmittalService.RebuildDatabase(packageReceived, rebuildDatabaseOptions.FilesPath);
                            LogErrorMessages(response, logFileTimestampFormat);
                            LogWarningMessage(response, logFileTimestampFormat);
                            if (response.HasError) { return false; }   
                        }
                    }
                    else
                    {
                        // A package listed during the scan whose file is no longer there aborts
                        // the phase.
                        return false;
                    }
                }

            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;

        }

        /// <summary>
        /// Writes a single log line only when the response carries a non-empty error message.
        /// </summary>
        private void LogErrorMessages(SaveResponse response, string logFileTimestampFormat)
        {
            if (!string.IsNullOrEmpty(response.ErrorMessage))
            {
                ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - " + String.Format("ERROR: Message:{0}", response.ErrorMessage));
            }
        }

        /// <summary>
        /// Writes one line per validation message, each with the same ERROR prefix used for errors.
        /// </summary>
        private void LogWarningMessage(SaveResponse response, string logFileTimestampFormat)
        {
            foreach (var message in response.ValidationMessages)
            {
                ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - " + String.Format("ERROR: Message:{0}", message.Message));
            }
        }

        /// <summary>
        /// Imports each sent package's file through the transmittal import service and, unless
        /// people-only mode is on, records it as a sent package. Files with empty names or not
        /// found in the folder are skipped silently; cancellation, a -1 result or an exception ends
        /// the phase with false.
        /// </summary>
        private bool ImportSendPackages(RebuildDatabaseOptions rebuildDatabaseOptions, List<PackageSent> tempSentList, string logFileName, string logFileTimestampFormat)
        {
            var ret = true;
            try
            {
                // Fetched once; every saved package is tied to this association.
                var localAssociation = _localAssociationService.GetAssociation();
                int i = 0;
                foreach (var tempSent in tempSentList)
                {
                    var percent = GetPercent(tempSentList.Count, i);
                    i += 1;

                    // Checked before each file, so a cancel takes effect at the next package.
                    if (rebuildDatabaseOptions.Cancelled) { return false; }
                    if (tempSent.FileName.Length == 0) { continue; }
                    var filePath = Path.Combine(rebuildDatabaseOptions.FilesPath, tempSent.FileName);
                    if (!File.Exists(filePath)) { continue; }

                    rebuildDatabaseOptions.UpdateRebuildStatus("Importing " + tempSent.FileName, percent);

                    var request = new ImportTransmittalRequest
                    {
                        TransmittalFilePath = filePath,
                        LogFilePath = System.IO.Path.Combine(rebuildDatabaseOptions.FilesPath, logFileName),
                        LogFileTimestampFormat = logFileTimestampFormat,
                        ImportPeopleOnly = rebuildDatabaseOptions.ImportPeopleOnly
                    };
                    // The progress callback also carries the Cancelled flag into the request while
                    // the file is being imported.
                    var newTransactionID = _importTransmittalService.ImportTransmittalFromFile(request, GetOnFileProgress(rebuildDatabaseOptions, request));
                    // -1 is the failure value; any other return is treated as the new transaction
                    // ID.
                    if (newTransactionID == -1)
                    {
                        return false;
                    }
                    else if (!rebuildDatabaseOptions.ImportPeopleOnly)
                    {                        
                        // In people-only mode the file is imported but no sent-package record is
                        // written.
                        tempSent.LocalAssociationId = localAssociation.Id;
                        // Created and Sent both come from the file's creation time.
                        tempSent.Created = File.GetCreationTime(filePath);
                        tempSent.Sent = File.GetCreationTime(filePath);
                        // Lowercased before replacing, so ABC.CST becomes abc.csz.
                        tempSent.CSZFileName = tempSent.FileName.ToLower().Replace(".cst", ".csz");
                        tempSent.ResponseRequired = true;
                        // Contents reads as the returned ID followed by "records $0.00", e.g. 57
                        // gives "57 records $0.00".
                        tempSent.Contents = String.Format("{0} records {1}", newTransactionID, "$0.00");
                        tempSent.Status = Convert.ToInt16(PackageSentStatus.FileSent.Rank);
                        tempSent.Topic = "Transmittal";

                        _packageSentService.Save(tempSent);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Builds the list of received .sct packages from files named with the association ID. A
        /// file whose sequence number does not parse, or whose sequence and topic already exist, is
        /// skipped; national data changes are kept only above maxReceivedSequenceNo, transmittal
        /// confirmations regardless of number, and other topics never. Any exception while reading
        /// a file logs it and returns null for the whole scan.
        /// </summary>
        private List<PackageReceived> FindReceivedPackagesToImport(RebuildDatabaseOptions rebuildDatabaseOptions, int maxReceivedSequenceNo, string logFileTimestampFormat)
        {
            var list = new List<PackageReceived>();

            // Pads the ID to six digits, so 123 becomes 000123 and the search pattern is
            // 000123*.sct.
            var assocID = rebuildDatabaseOptions.AssociationID.ToString().PadLeft(6, '0');

            var filenames = Directory.GetFiles(rebuildDatabaseOptions.FilesPath, assocID + "*.sct");
            foreach (var filePath in filenames)
            {
                if (!File.Exists(filePath)) { continue; }
                var line = "";
                try
                {
                    var newPackage = new PackageReceived();

                    newPackage.FileName = Path.GetFileName(filePath);
                    var header = _packageReceivedService.ReadHeaderFromSCTFile(filePath);
                    int seqNum;
                    // A non-numeric sequence field skips the file rather than failing the scan.
                    if (!int.TryParse(header.SequencNumber, out seqNum)) { continue; }
                    var packageExists = _packageReceivedService.PackageExists(seqNum, header.Topic);
                    if (!packageExists)
                    {

                        newPackage.SequenceNo = seqNum;
                        newPackage.Topic = header.Topic;
                        newPackage.Subject = header.Subject;
                        if (header.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
                        {
                            if (newPackage.SequenceNo > maxReceivedSequenceNo)
                            {
                                list.Add(newPackage);
                            }
                        }
                        if (header.Topic == PackageTypesReceivedFromHQ.Transmittal.Name)
                        {
                            list.Add(newPackage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - Error in file: " + filePath);
                    ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - Error at line:" + line);
                    ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - " + ex.Message);
                    return null;
                }
            }

            return list;
        }

        /// <summary>
        /// Lists remote transmittal records after maxSentSequenceNo as new sent packages keyed by
        /// serial number; a serial of 0 is replaced with a freshly generated unique ID first.
        /// </summary>
        private List<PackageSent> FindSendPackagesToImport(RebuildDatabaseOptions rebuildDatabaseOptions, int maxSentSequenceNo)
        {
            var list = new List<PackageSent>();

            var transInfoData = _ibmService.GetTransmittalInfo(rebuildDatabaseOptions.AssociationID.ToString());
            foreach (var transInfo in transInfoData)
            {
                if (transInfo.SequenceNumber > maxSentSequenceNo)
                {
                    if (transInfo.SerialNumber == 0)
                    {
                        transInfo.SerialNumber = (long)RestoreServiceValidation.GetUniqueID();
                    }
                    var newPackage = new PackageSent();

                    newPackage.SequenceNo = transInfo.SequenceNumber;
                    newPackage.Id = transInfo.SerialNumber;
                    list.Add(newPackage);
                }
            }
            return list;
        }

        /// <summary>
        /// Matches only the exact strings end: and :end; case and surrounding spaces count.
        /// </summary>
        private bool IsEndOfFile(string line)
        {
            return line == "end:" || line == ":end";
        }

        /// <summary>
        /// Sends every file in the folder whose name contains Transmittal to the transmittal report
        /// import and whose name contains National Data Changes to the NDC report import; a name
        /// with both goes to both, and the match is case-sensitive. The first exception stops the
        /// loop with one generic error, and files imported before it stay within the caller's
        /// transaction.
        /// </summary>
        private SaveResponse ImportCSVFiles(string filesPath)
        {
            SaveResponse response = new SaveResponse();
            try
            {
                var filenames = System.IO.Directory.GetFiles(filesPath);
                foreach (var filePath in filenames)
                {
                    var fileName = System.IO.Path.GetFileName(filePath);
                    if (fileName.Contains("Transmittal"))
                    {
                        _transmittalReportService.ImportFile(filePath);
                    }
                    if (fileName.Contains("National Data Changes"))
                    {
                        _ndcReportService.ImportNDCFile(filePath);
                    }
                }
            }
            catch (Exception)
            {
                response.HasError = true;
                response.AddErrorMessage("Import of CSV file failed.");
            }
            return response;
        }

        /// <summary>
        /// Asks the remote service for sent packages after maxSeqNum and makes sure each one has a
        /// file in the folder, prompting for a name where the recorded one is missing. A cancelled
        /// query sets the shared Cancelled flag; a blank reply or a name not found in the folder
        /// returns null, which ends the rebuild without an error message.
        /// </summary>
        private List<PackageSent> GetSendPackages(RebuildDatabaseOptions rebuildDatabaseOptions, int maxSeqNum)
        {
            rebuildDatabaseOptions.UpdateRebuildStatus("Querying IBM...", 0);
            var response = _ibmService.GetSendPackages(rebuildDatabaseOptions.AssociationID, maxSeqNum);
            if (response.IsCancelled) { rebuildDatabaseOptions.Cancelled = true; return null; }
            var tempSentList = response.Packages;                        
            rebuildDatabaseOptions.UpdateRebuildStatus("Querying IBM...DONE!", 0);

            foreach (var tempSent in tempSentList)
            {
                var isSendFileExist = TransmitFileExists(tempSent.FileName, rebuildDatabaseOptions);
                if (!isSendFileExist)
                {
                    var msg = string.Format("No file was found in this folder for transmittal {0} with serial code {1}." + Environment.NewLine + "Please enter a file name for this transmittal.",
                                            DataConverter.GetString(tempSent.SequenceNo),
                                            tempSent.Id);
                    var fileName = rebuildDatabaseOptions.GetInputFromUser(msg, _errorBoxTitle);
                    if (!string.IsNullOrEmpty(fileName) && fileName.Length != 0)
                    {
                        if (File.Exists(Path.Combine(rebuildDatabaseOptions.FilesPath, fileName)))
                        {

                            // Only the name part is kept, since later steps combine it with
                            // FilesPath again.
                            tempSent.FileName = Path.GetFileName(fileName);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            return tempSentList;
        }

        /// <summary>
        /// False for a null or empty name; otherwise true only when the name exists under
        /// FilesPath.
        /// </summary>
        private static bool TransmitFileExists(string fileName, RebuildDatabaseOptions rebuildDatabaseOptions)
        {
            var ret = true;
            if (fileName == null) { ret = false; }
            else if (string.IsNullOrEmpty(fileName)) { ret = false; }
            else
            {
                var tempPath = Path.Combine(rebuildDatabaseOptions.FilesPath, fileName);
                if (!File.Exists(tempPath))
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Wraps the options' progress handler so that after each progress report the shared
        /// Cancelled flag is copied onto this request, letting a cancel made during a long file
        /// reach the import request.
        /// </summary>
        private static Action<ProgressInfo> GetOnFileProgress(RebuildDatabaseOptions rebuildDatabaseOptions, ImportTransmittalRequest importTransmittalRequest)
        {
            Action<ProgressInfo> onFileProgress = (p =>
                {
                    rebuildDatabaseOptions.OnFileProgress(p);
                    importTransmittalRequest.Cancelled = rebuildDatabaseOptions.Cancelled;
                });
            return onFileProgress;
        }

        /// <summary>
        /// Percent of count reached at index, e.g. count 8 and index 2 give 25. Both callers pass a
        /// count of at least one, since they call it inside a loop over that list.
        /// </summary>
        private static decimal GetPercent(int count, int index)
        {
            return (Convert.ToDecimal(index) / Convert.ToDecimal(count)) * 100;
        }
    }
}
