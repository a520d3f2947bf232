/*
 * Imports a received transmittal package line by line into local entities and records before and
 * after snapshots in NDC reports. Import copies the package into a memory stream and
 * RebuildDatabase reads it from a file; both hand the stream to ImportCore. ImportCore clears the
 * package's earlier reports, splits each line into a 4-character transmit code and a value, and
 * passes each line on to build up one entity. It uses one line of lookahead to save that entity
 * when the next line starts a new record or the data ends. The entity being built, its report
 * snapshot and the error count are held on the instance between lines.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.AccessMigration.Logs;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.ImportExport;
using FENROVAN.WinLABS.Business.Tools;

namespace FENROVAN.WinLABS.Business
{
    public class NDCTransmittalService : ImportExportService, INDCTransmittalService
    {
        private readonly INDCReportService _ndcReportService;
        private readonly IImportEntityProcessingService _processingService;
        private readonly IImportSaveService _importSaveService;
        private readonly ITransmitConfigurationService _transmitConfigurationService;
        private readonly Lazy<ITransmitService> _transmitService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IUploadErrorsToHqService _uploadErrorsToHqService;
        private readonly ISendMigrationErrorEmailToHqService _sendMigrationErrorEmailToHqService;
        private readonly IConfiguration _config;

        /// <summary>
        /// Reset to 0 at the start of Import and raised through IncrementErrorCount, which is
        /// handed to the save service as a callback.
        /// </summary>
        private int errorCount = 0;
        /// <summary>
        /// Carries the before and after state of the entity being built across lines, so it lives
        /// on the instance until ImportCore saves the record.
        /// </summary>
        private NDCReportObject _ndcReportObject = null;

        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2101:MethodParametersMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        public NDCTransmittalService(
            IConfiguration config,
            IImportExportScrubService importExportScrubService,
            INDCReportService ndcReportService,
            IImportEntityProcessingService processingService,
            IImportSaveService importSaveService,
            ITransmitConfigurationService transmitConfigurationService,
            Lazy<ITransmitService> transmitService,
            IApplicationOptionService applicationOptionService,
            IPackageReceivedService packageReceivedService,
            ILocalAssociationService localAssociationService,
            IUploadErrorsToHqService uploadErrorsToHqService,
            ISendMigrationErrorEmailToHqService sendMigrationErrorEmailToHqService) : base(config, importExportScrubService)
        {
            _ndcReportService = ndcReportService;
            _processingService = processingService;
            _importSaveService = importSaveService;
            _transmitConfigurationService = transmitConfigurationService;
            _transmitService = transmitService;
            _applicationOptionService = applicationOptionService;
            _packageReceivedService = packageReceivedService;
            _ndcReportService = ndcReportService;
            _localAssociationService = localAssociationService;
            _uploadErrorsToHqService = uploadErrorsToHqService;
            _sendMigrationErrorEmailToHqService = sendMigrationErrorEmailToHqService;
            _config = config;
        }

        /// <summary>
        /// Exceptions thrown while writing or importing are caught and reported to the caller as an
        /// error message on the response.
        /// </summary>
        public SaveResponse Import(PackageReceived packageReceived, Func<string, string, bool> getConfirmation)
        {
            // Reset so the count covers only this import.
            errorCount = 0;
            SaveResponse response = new SaveResponse();
            try
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // If the package cannot be written to the stream, its failure response is
                    // returned and nothing is imported.
                    BaseResponse writeResponse = _packageReceivedService.WriteToStream(packageReceived, memoryStream);

                    if (!writeResponse.IsSuccessful)
                    {
                        response.AddResponse(writeResponse);
                        return response;
                    }

                    SaveResponse importResponse = ImportCore(memoryStream, packageReceived);

                    // The response from ImportCore is passed on, so the per-line errors reach the
                    // caller of Import.
                    response.AddResponse(importResponse);
                    // Added even when the import response holds per-line errors.
                    response.AddInformationMessage("Import completed.");
                }
            }
            catch (Exception)
            {
                // The exception itself is dropped; the caller sees only this message.
                response.AddErrorMessage("Import failed!");
            }

            return response;
        }

        /// <summary>
        /// Passed as a delegate to SaveEntity, which decides how much to add.
        /// </summary>
        private void IncrementErrorCount(int i)
        {
            errorCount = errorCount + i;
        }

        /// <summary>
        /// Does nothing when getConfirmation is null or returns false. Otherwise it reads the
        /// application option and local association, uploads errors tagged "NDCImportError" and
        /// then sends the NDC email to HQ.
        /// </summary>
        private void UploadError(Func<string, string, bool> getConfirmation)
        {
            if (getConfirmation != null)
            {
                const string message = "Please make sure to have an internet connection and then continue.";
                const string title = "Upload error to HQ";

                var result = getConfirmation(title, message);

                if (result)
                {
                    ApplicationOption appOption = _applicationOptionService.GetOption();
                    LocalAssociation localAssociation = _localAssociationService.GetAssociation();
                    string localString = localAssociation.AssociationName;

                    _uploadErrorsToHqService.UploadErrorsToHq(localString, appOption, localAssociation, false,
                        "NDCImportError");
                    _sendMigrationErrorEmailToHqService.SendNDCEmail(localString, localAssociation, appOption);
                }
            }
        }

        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2101:MethodParametersMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here."), SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2100:VariableNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        public SaveResponse RebuildDatabase(PackageReceived packageReceived, string filePath)
        {
            SaveResponse response = new SaveResponse();
            try
            {
                var combinedPath = Path.Combine(filePath, packageReceived.FileName);
                using (FileStream fileStream = File.OpenRead(combinedPath))
                {
                    // The length is set first so the file can be read straight into the
                    // MemoryStream's buffer; Position stays 0, so ImportCore reads from the first
                    // byte.
                    MemoryStream stream = new MemoryStream {Position = 0 };
                    stream.SetLength(fileStream.Length);
                    fileStream.Read(stream.GetBuffer(), 0, (int) fileStream.Length);

                    SaveResponse saveResponse = ImportCore(stream, packageReceived);
                    response.AddResponse(saveResponse);
                }

                response.AddInformationMessage("Imported the selected package");
            }
            catch (Exception)
            {
                response.AddErrorMessage("Import failed!");
            }

            return response;
        }

        private SaveResponse ImportCore(MemoryStream stream, PackageReceived packageReceived)
        {
            NDCImportLogger.LogInfo("*******************************************");
            NDCImportLogger.LogInfo(string.Format("Starting NDC import from {0} - Sequence Number =  {1}", packageReceived.FileName, packageReceived.SequenceNo));
            SaveResponse response = new SaveResponse();
            // Earlier reports for this package are removed so a re-import replaces them rather
            // than adding to them.
            _ndcReportService.DeleteExistingNDCReports(packageReceived.Id);
            int lineNumber = 0;
            // entityCode and entityValue remember the last line whose code has a configuration; an
            // unrecognised line falls back to them.
            string transmitCode = "";
            string transmitValue = "";
            string entityCode = "";
            string entityValue = "";

            // Keyed by the 4-character transmit code, so a lookup tells whether a line's code is
            // known.
            var configurations = _transmitConfigurationService.GetDictionaryByTransmitCode();
            try
            {
                using (var streamReader = new StreamReader(stream))
                {
                    // Gives the one-line lookahead needed to decide whether the current record
                    // ends after this line.
                    var reader = new PeekingStreamReader(stream);
                    string line;
                    string currentEntityCode = string.Empty;
                    ProcessedEntity processedPackage = null;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // Counts every line read, including skipped ones, so error messages point
                        // at the line's place in the file.
                        lineNumber++;

                        try
                        {
                            // The code is characters 0 to 3 and the value starts at index 5,
                            // skipping the separator at index 4. For example, "0100:Smith" gives
                            // "0100" and "Smith". A line shorter than 5 characters throws here and
                            // is skipped by the catch below.
                            transmitCode = line.Substring(0, 4);
                            transmitValue = line.Substring(5);


                            // A total-dues line writes its own report and then still goes through
                            // the configuration lookup like any other line.
                            if (transmitCode == "0024")
                            {
                                response.AddResponse(WriteTotalDuesFromNational(transmitValue, packageReceived));
                            }

                            TransmitConfiguration transConfig;
                            configurations.TryGetValue(transmitCode, out transConfig);
                            // An unknown code reuses the last known code and value, so this line's
                            // own text is dropped. The line is skipped unless the next line ends
                            // the record; in that case the last field is processed again so the
                            // pending record still gets saved.
                            if (transConfig == null)
                            {
                                transmitCode = entityCode;
                                transmitValue = entityValue;

                                var testNextLine = reader.PeekLine();
                                if (!IsSaveNeeded(testNextLine))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                entityCode = transmitCode;
                                entityValue = transmitValue;
                            }

                            // The first line of a record fixes the entity code used for every
                            // later line of that record, until the save resets it.
                            if (string.IsNullOrEmpty(currentEntityCode))
                            {
                                currentEntityCode = transmitCode;
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure while parsing skips the line without adding a message.
                            continue;
                        }

                        var nextLine = reader.PeekLine();
                        // At the end of the data the peek returns null, which counts as a record
                        // boundary, so the last record is saved.
                        var isSaveNeeded = IsSaveNeeded(nextLine);

                        NdcResponse saveEntityResponse = ProcessAndSaveEntity(packageReceived, currentEntityCode, transmitCode, transmitValue, processedPackage, isSaveNeeded, lineNumber);
                        response.AddResponse(saveEntityResponse);
                        // Carrying the returned package forward lets the following lines add to
                        // the same entity. A null here makes the next line start a new one.
                        processedPackage = saveEntityResponse.ProcessedPackage;
                        
                        // Once saved, the entity state and its report snapshot are cleared so the
                        // next line begins a new record.
                        if (isSaveNeeded)
                        {
                            currentEntityCode = null;
                            processedPackage = null;
                            _ndcReportObject = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure outside the per-line handling stops reading; responses gathered so far
                // are still returned.
                response.AddErrorMessage("Import failed!");
            }
            NDCImportLogger.LogInfo(string.Format("ENDING NDC import from {0} - Sequence Number =  {1}", packageReceived.FileName, packageReceived.SequenceNo));
            NDCImportLogger.LogInfo("*******************************************");
            return response;
        }

        /// <summary>
        /// For example, "0100:" and "1200:" match and "0105:" does not; null is never passed here
        /// because IsSaveNeeded handles it first.
        /// </summary>
        private bool IsKeyRecord(string nextLine)
        {
            // data rows consist of a 2 digit NDC category number followed by 2 zeros and a colon
            if (Regex.IsMatch(nextLine, "^\\d{2}00:", RegexOptions.IgnoreCase))
            {
                return true;
            }

            return false;
        }

        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2102:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Reviewed. Suppression is OK here."), SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2101:MethodParametersMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private bool IsSaveNeeded(string nextLine)
        {
            bool saveNeeded = string.IsNullOrEmpty(nextLine);
            if (!saveNeeded && nextLine.Length > 0)
            {
                saveNeeded = nextLine[0] < ' ';
            }

            if (saveNeeded)
            {
                return true;
            }

            return IsKeyRecord(nextLine);
        }

        private NdcResponse ProcessAndSaveEntity(PackageReceived packageReceived, string entityCode, string transmitCode, string transmitValue, ProcessedEntity processedPackage, bool isSaveNeeded, int lineNumber)
        {
            NdcResponse response = new NdcResponse();

            try
            {

                // The processing service applies this line to the entity carried in
                // processedPackage. A null result means nothing to record, and the response then
                // carries no package, so the caller starts afresh.
                processedPackage = _processingService.ProcessEntity(entityCode, transmitCode, transmitValue, processedPackage);

                if (processedPackage == null)
                {
                    return response;
                }

                // A new snapshot starts when none exists or the entity's Id differs from the one
                // being tracked.
                if (this._ndcReportObject == null)
                {
                    this._ndcReportObject = new NDCReportObject(processedPackage.Entity.Id);
                }
                else if (this._ndcReportObject.EntityID != processedPackage.Entity.Id)
                {
                    this._ndcReportObject = new NDCReportObject(processedPackage.Entity.Id);
                }

                this._ndcReportObject.NewEntity = processedPackage.Entity;

                // OldEntity is cloned only the first time an entity appears in a snapshot, so
                // later lines update NewEntity but never the old side. For an entity marked New,
                // the clone's Id is set to 0.
                if (this._ndcReportObject.OldEntity == null)
                {
                    this._ndcReportObject.OldEntity = processedPackage.Entity.Clone();

                    if (processedPackage.EntityState == EntityState.New)
                    {
                        this._ndcReportObject.OldEntity.Id = 0;
                    }
                }

                if (isSaveNeeded)
                {
                    // The XmitChange flag is cleared on the object that the cleanup returns.
                    EntityBase entityForImport = CleanupEntityForImport(processedPackage.Entity);

                    SetXmitChangeFlagToFalse(entityForImport);

                    // The entity goes through the mid-season average update and then the
                    // bowling-year step, each returning the entity to use next, before it is
                    // saved.
                    processedPackage.Entity = _importSaveService.ProcessMidSeasonBowlerAverageUpdate(processedPackage.Entity);
                    processedPackage.Entity = _importSaveService.ProcessBowlingYear(processedPackage.Entity);
                    response.AddResponse(_importSaveService.SaveEntity(processedPackage.Entity, lineNumber, packageReceived, IncrementErrorCount));
                    if (!response.IsSuccessful)
                    {
                        // The Id in the message stays empty when the save returned no payload.
                        var id = "";
                        if (response.Payload != null)
                        {
                            id = response.Payload.Id.ToString();
                        }
                        response.AddErrorMessage("Item Id {0} failed at line {1}", id, lineNumber);
                    }
                    else
                    {
                        // The report is written only after a successful save; a package with no
                        // SequenceNo throws here and is handled by the catch below.
                        _ndcReportService.WriteToNDCReport(this._ndcReportObject.NewEntity, this._ndcReportObject.OldEntity, packageReceived.Id, packageReceived.SequenceNo.Value);
                    }
                }

                // Returning the package lets ImportCore pass it to the next line of the same
                // record.
                response.Payload = processedPackage.Entity;
                response.ProcessedPackage = processedPackage;
            }
            catch (Exception e)
            {
                // The error is added both to the entity's validation messages, when there is an
                // entity, and to the response. The package is still returned so later lines of the
                // record can continue.
                var message = new ValidationMessage(string.Format("failed to save: {0}", e.Message));
                if (processedPackage != null)
                {
                    processedPackage.Entity.ValidationMessages.Add(message);
                }
                response.AddErrorMessage("Failed to save at line {0}: {1}", lineNumber, e.Message);
                response.ProcessedPackage = processedPackage;
            }

            return response;
        }

        /// <summary>
        /// Entities that don't implement IXmitChange are left unchanged.
        /// </summary>
        private void SetXmitChangeFlagToFalse(EntityBase entity)
        {
            var xmitChange = entity as IXmitChange;
            if (xmitChange != null)
            {
                xmitChange.XmitChangeFlag = false;
            }
        }

        private SaveResponse WriteTotalDuesFromNational(string transmitValue, PackageReceived packageReceived)
        {
            NDCReportRecordData recordData = new NDCReportRecordData(packageReceived.Id, packageReceived.SequenceNo.Value);
            // The value is parsed as a decimal and formatted as currency with the current culture.
            // For example, "12.5" becomes "$12.50" under en-US. A non-numeric value throws, and
            // ImportCore then skips the line.
            var totalDues = string.Format("{0:C}", Convert.ToDecimal(transmitValue));
            Entities.NDCReport report = _ndcReportService.CreateNewNDCReport("Total Dues From National", "", recordData, totalDues, "0");
            return _ndcReportService.Save(report);

        }

        /// <summary>
        /// Builds a report from the processed entity's type name, identifier and formatted new and
        /// old values, then saves it under the package's Id and sequence number.
        /// </summary>
        private SaveResponse SaveNDCReport(ProcessedEntity processedEntityPackage, PackageReceived packageReceived)
        {
            NDCReportRecordData recordData = new NDCReportRecordData(packageReceived.Id, packageReceived.SequenceNo.Value);
            Entities.NDCReport report = _ndcReportService.CreateNewNDCReport(processedEntityPackage.TypeName, processedEntityPackage.Identifier, recordData, processedEntityPackage.FormattedTransmitValue, processedEntityPackage.OldValueString);

            return _ndcReportService.Save(report);
        }
    }

    /// <summary>
    /// Pairs the Id of the entity being imported with its state before and after the lines applied
    /// to it.
    /// </summary>
    public class NDCReportObject
    {
        public long EntityID { get; set; }
        public EntityBase NewEntity { get; set; }
        public EntityBase OldEntity { get; set; }

        public NDCReportObject(long entityID)
        {
            EntityID = entityID;
        }
    }
}
