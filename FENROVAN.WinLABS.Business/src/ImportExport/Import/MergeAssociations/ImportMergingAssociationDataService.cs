/*
 * Imports a line-based merge file and saves entities group by group. Each line is a four-character
 * transmit code, one separator character and data. A group runs from its first recognized code
 * until the peeked next line is a key record, blank, or the end of the file. Each line goes to the
 * processing service with the group's key code and the entity built so far, and SavePendingGroup
 * saves that entity once the group ends. Counts go to the result, and warnings and per-line
 * exceptions go to a log file beside the input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.ImportExport.Import.MergeAssociations
{
    public class ImportMergingAssociationDataService : ImportExportService, IImportMergingAssociationDataService
    {

        /// <summary>
        /// Together these decide in CanSave which entity types are saved; with both false, every
        /// type can be saved.
        /// </summary>
        public bool MembershipsFlag { get; set; }
        public bool AveragesFlag { get; set; }
        private readonly IImportEntityProcessingService _processingService;
        private readonly IImportSaveService _importSaveService;
        private readonly ITransmitConfigurationService _transmitConfigurationService;
        private readonly ICacheService _cacheService;
        private readonly IResolveDuplicatesService _resolveDuplicateService;
        private readonly IImporExportErrorLoggger _imporExportErrorLoggger;

        public ImportMergingAssociationDataService(IConfiguration config, IResolveDuplicatesService resolveDuplicateService, IImportExportScrubService importExportScrubService, IImportEntityProcessingService processingService, IImportSaveService importSaveService, ITransmitConfigurationService transmitConfigurationService, ICacheService cacheService, IImporExportErrorLoggger imporExportErrorLoggger)
            : base(config, importExportScrubService)
        {
            // Only AveragesFlag is set here; MembershipsFlag keeps the bool default of false.
            AveragesFlag = false;
            _processingService = processingService;
            _importSaveService = importSaveService;
            _transmitConfigurationService = transmitConfigurationService;
            _cacheService = cacheService;
            _imporExportErrorLoggger = imporExportErrorLoggger;
            _resolveDuplicateService = resolveDuplicateService;
        }

        /// <summary>
        /// Counts every line, blank or not, as the progress total.
        /// </summary>
        public int ImportMergingAssociationDataLineCount(string importMergingAssociationDataFileName)
        {
            int counter = 0;
            using (StreamReader sr = new StreamReader(importMergingAssociationDataFileName))
            {
                while (sr.ReadLine() != null)
                {
                    counter++;
                }
            }
            return counter;
        }

        public MergeImportResult ImportMergingAssociationDataByFileName(ImportMergingAssociationRequest mergingAssociationRequest, Action<ProgressInfo> onProgress)
        {
            return ImportMergingAssociationDataByFileNameCore(mergingAssociationRequest, onProgress);
        }

        /// <summary>
        /// A null file path throws before anything is logged. After that, a failure on one line is
        /// caught, counted and logged, and the loop goes on.
        /// </summary>
        private MergeImportResult ImportMergingAssociationDataByFileNameCore(
            ImportMergingAssociationRequest mergingAssociationRequest, Action<ProgressInfo> onProgress)
        {
            // to turn off cach timer for perf. turned on inside Cache Service

            _cacheService.IsOnlyOneTimer = true;

            // Month/day/year with 12-hour time and AM/PM, used for the start and end log lines.
            var logFileTimestampFormat = "MM/dd/yyyy h:mm tt";

            var importMergingAssociationDataFileName = mergingAssociationRequest.MergingAssociationDataFilePath;

            if (importMergingAssociationDataFileName == null)
            {
                throw new Exception("importMergingAssociationDataFileName is null");
            }

            // The log path has to be set before any line can log an error.
            SetupLog(importMergingAssociationDataFileName, logFileTimestampFormat);

            int totalLines = ImportMergingAssociationDataLineCount(importMergingAssociationDataFileName);

            int currentLine = 0;

            MergeImportResult result = new MergeImportResult();

            // Loaded once before the loop; a code missing from this dictionary marks a line to be
            // ignored.
            Dictionary<string, TransmitConfiguration> trasnmitConfigByTransmitCode = _transmitConfigurationService.GetDictionaryByTransmitCode();

            // The peekable reader lets each line see the next one without consuming it, which is
            // how the end of a group is found.
            using (PeekableStreamReaderAdapter sr = new PeekableStreamReaderAdapter(new StreamReader(importMergingAssociationDataFileName)))
            {
                // currentKeyCode is empty or null between groups and holds the code of a group's
                // first recognized line while it is open. lastProcessedEntity carries the entity
                // being built across the group's lines.
                string currentKeyCode = string.Empty;
                ProcessedEntity lastProcessedEntity = null;
                string logLine;
                while ((logLine = sr.ReadLine()) != null)
                {
                    // Cancelling returns the counts so far and skips the end log line, the
                    // IsOnlyOneTimer reset and the final progress report.
                    if (mergingAssociationRequest.Cancelled)
                    {
                        return result;
                    }

                    try
                    {
                        currentLine++;

                        // A line too short for a code and separator adds nothing. It can still
                        // close the open group if the next line starts a new one.
                        if (logLine.Length < 5)
                        {
                            if (SavePendingGroup(currentKeyCode, lastProcessedEntity, sr.PeekLine(), currentLine, result))
                            {
                                currentKeyCode = null;
                            }
                            continue;
                        }

                        // For "0100:ABC" the code is "0100" and the data "ABC"; the character at
                        // index 4 is skipped.
                        var transmitCode = logLine.Substring(0, 4);
                        var data = logLine.Substring(5);

                        TransmitConfiguration transmitConfig;

                        trasnmitConfigByTransmitCode.TryGetValue(transmitCode, out transmitConfig);

                        // Lines with an unknown transmit code are ignored; the current group is
                        // saved here when the next line starts a new one.
                        if (transmitConfig == null)
                        {
                            if (SavePendingGroup(currentKeyCode, lastProcessedEntity, sr.PeekLine(), currentLine, result))
                            {
                                currentKeyCode = null;
                            }
                            continue;
                        }

                        // A recognized line with no open group starts one: its code becomes the
                        // key code and any entity left from the prior group is dropped.
                        if (string.IsNullOrEmpty(currentKeyCode))
                        {
                            currentKeyCode = transmitCode;
                            lastProcessedEntity = null;
                        }

                        // The previous entity is passed in so detail lines can add to it; a null
                        // result skips this line, and the group is still saved here when the next
                        // line starts a new one.
                        var processedEntity = _processingService.ProcessEntity(currentKeyCode, transmitCode, data, lastProcessedEntity);
                        if (processedEntity == null)
                        {
                            if (SavePendingGroup(currentKeyCode, lastProcessedEntity, sr.PeekLine(), currentLine, result))
                            {
                                currentKeyCode = null;
                            }
                            continue;
                        }
                        // Only a non-null result replaces the entity, so a skipped line leaves the
                        // group's entity as it was.
                        lastProcessedEntity = processedEntity;

                        // The progress text pairs the key code with the type name of the entity
                        // built so far.
                        onProgress(new ProgressInfo(currentLine, totalLines, currentKeyCode + ' ' + lastProcessedEntity.Entity.GetType().Name));

                        //Look ahead to second entity to determine if all records from first entity are processed
                        // Peeking does not consume the line, so the loop still reads it next.
                        if (SavePendingGroup(currentKeyCode, lastProcessedEntity, sr.PeekLine(), currentLine, result))
                        {
                            //New entity processing - entity has been saved
                            currentKeyCode = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception ends this line's work without clearing currentKeyCode, so
                        // an open group stays open and later lines keep adding to it.
                        result.ErrorCount++;
                        _imporExportErrorLoggger.Log(string.Format("Line Number: {0} Message:{1}", currentLine, Environment.NewLine + ex));
                    }
                }
            }
            // Reached only when the whole file is read without cancellation.
            _imporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - Ending import");

            // turn off perf flag ..
            _cacheService.IsOnlyOneTimer = false;

            onProgress(new ProgressInfo(currentLine, totalLines, "Complete"));

            return result;

        }

        /// <summary>
        /// Returns true when the group has ended, whether or not anything was saved, and the caller
        /// then clears currentKeyCode. The save response decides whether SuccessCount or
        /// NotSavedCount grows. Validation warnings are logged with the number of the group's last
        /// line.
        /// </summary>
        private bool SavePendingGroup(string currentKeyCode, ProcessedEntity processedEntity, string nextLine, int lineNumber, MergeImportResult result)
        {
            // A group ends when it has a key code and the next line starts a new group; a group
            // that produced no entity ends with nothing to save.
            if (string.IsNullOrEmpty(currentKeyCode) || !IsSaveNeeded(nextLine))
            {
                return false;
            }
            if (processedEntity == null)
            {
                return true;
            }
            SaveResponse saveResponse = SaveAndLogEntity(processedEntity.Entity, lineNumber);
            // The entity is replaced by the save payload; a payload that is not an EntityBase
            // leaves it null.
            processedEntity.Entity = saveResponse.Payload as EntityBase;
            if (saveResponse.IsSuccessful)
            {
                result.SuccessCount++;
            }
            else
            {
                result.NotSavedCount++;
            }
            if (saveResponse.HasValidationWarning)
            {
                LogWarningMessage(saveResponse, lineNumber);
            }
            return true;
        }

        private void SetupLog(string importMergingAssociationDataFileName, string logFileTimestampFormat)
        {
            var logFileNamePrefix = "log";
            // For "merge.txt" the log path becomes "merge.log".
            _imporExportErrorLoggger.FilePath = Path.ChangeExtension(importMergingAssociationDataFileName, logFileNamePrefix);
            _imporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - Starting import");
            _imporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - " + importMergingAssociationDataFileName);
        }

        private void LogWarningMessage(SaveResponse response, int lineNumber)
        {
            foreach (var validationMessage in response.ValidationMessages)
            {
                _imporExportErrorLoggger.Log(string.Format("WARNING: Line Number: {0} Message:{1}", lineNumber, validationMessage.Message));
            }
        }

        /// <summary>
        /// Only entities implementing IXmitChange are changed; others pass through untouched.
        /// </summary>
        private void SetXmitChangeFlagToFalse(EntityBase entity)
        {
            var xmitChangeEntity = entity as IXmitChange;
            if (xmitChangeEntity != null)
            {
                xmitChangeEntity.XmitChangeFlag = false;
            }
        }

        /// <summary>
        /// Adds one message for each session or person Id still equal to EntityBase.NewId. This
        /// applies to OBOfficer, BowlerMembership and BowlerAverage, and to BowlerAchievement for
        /// person only; other types get no messages. The same instance is returned, and any message
        /// added here stops SaveAndLogEntity from saving it.
        /// </summary>
        private EntityBase CheckReferentialObjects(EntityBase entity)
        {
            var officer = entity as OBOfficer;
            if (officer != null)
            {
                if (officer.OBSessionId == EntityBase.NewId)
                {
                    var message = new ValidationMessage(string.Format("{0}: OBOfficer missing session.", entity.Id));
                    entity.ValidationMessages.Add(message);
                }

                if (officer.PersonId == EntityBase.NewId)
                {
                    var message = new ValidationMessage(string.Format("{0}: OBOfficer missing person.", entity.Id));
                    entity.ValidationMessages.Add(message);
                }
            }

            var achievement = entity as BowlerAchievement;

            if (achievement != null)
            {
                if (achievement.PersonId == EntityBase.NewId)
                {
                    var message = new ValidationMessage(string.Format("{0}: Bowler Achievement missing person.", entity.Id));
                    entity.ValidationMessages.Add(message);
                }
            }

            var membership = entity as BowlerMembership;

            if (membership != null)
            {
                if (membership.OBSessionId == EntityBase.NewId)
                {
                    var message = new ValidationMessage(string.Format("{0}: BowlerMembership missing session.", entity.Id));
                    entity.ValidationMessages.Add(message);
                }

                if (membership.PersonId == EntityBase.NewId)
                {
                    var message = new ValidationMessage(string.Format("{0}: Bowler Membership missing person.", entity.Id));
                    entity.ValidationMessages.Add(message);
                }
            }

            var average = entity as BowlerAverage;

            if (average != null)
            {
                if (average.OBSessionId == EntityBase.NewId)
                {
                    var message = new ValidationMessage(string.Format("{0}: BowlerAverage missing session.", entity.Id));
                    entity.ValidationMessages.Add(message);
                }

                if (average.PersonId == EntityBase.NewId)
                {
                    var message = new ValidationMessage(string.Format("{0}: BowlerAverage missing person.", entity.Id));
                    entity.ValidationMessages.Add(message);
                }
            }

            return entity;
        }

        /// <summary>
        /// With both flags false, every type can be saved. AveragesFlag alone allows only
        /// BowlerAverage, and MembershipsFlag alone only BowlerMembership. Both together allow
        /// those two types and nothing else.
        /// </summary>
        private bool CanSave(EntityBase entity)
        {
            bool canSave;
            if (entity is BowlerAverage)
            {
                canSave = AveragesFlag || (!AveragesFlag && MembershipsFlag == false);
            }
            else if (entity is BowlerMembership)
            {
                canSave = MembershipsFlag || (!AveragesFlag && MembershipsFlag == false);
            }
            else
            {
                canSave = !AveragesFlag && MembershipsFlag == false;
            }
            return canSave;
        }



        /// <summary>
        /// An entity refused by CanSave gets an empty response, and nothing is logged. Otherwise it
        /// is saved only if it has no validation messages both before and after duplicate
        /// resolution and the reference checks. Any messages it holds are then logged. An unsaved
        /// entity gets a response carrying a Failed error built from its ValidationMessage.
        /// </summary>
        private SaveResponse SaveAndLogEntity(EntityBase entity, int lineNumber)
        {
            if (!CanSave(entity))
            {
                return new SaveResponse();
            }

            SaveResponse saveResponse = null;

            if (entity.ValidationMessages.Count == 0)
            {
                /* This has to be set to false. Here after once you start the import importation, you can just 
                 * transmite to yourself.
                */
                SetXmitChangeFlagToFalse(entity);

                // Duplicate resolution can return a different entity, which replaces the one
                // passed in for the rest of the method.
                ResolveDuplicateResponse resolveDuplicateResponse = _resolveDuplicateService.ResolveDuplicateEntity(entity);
                entity = resolveDuplicateResponse.Entity;
                entity = CheckReferentialObjects(entity);

                if (entity.ValidationMessages.Count == 0)
                {
                    //Don't save if there are still validation messages.
                    entity = CleanupEntityForImport(entity);
                    saveResponse = _importSaveService.SaveEntity(entity, lineNumber,null,null);
                    // On success the payload replaces the entity, so the messages logged below
                    // come from the saved object.
                    if (saveResponse.IsSuccessful)
                    {
                        entity = saveResponse.Payload as EntityBase;
                    }
                }
            }

            if (entity != null)
            {
                foreach (var vm in entity.ValidationMessages)
                {
                    _imporExportErrorLoggger.Log(vm.Message);
                }
            }
            if (saveResponse != null)
                return saveResponse;
            else
            {
                SaveResponse r = new SaveResponse();
                string msgs = Environment.NewLine + entity.ValidationMessage;
                r.AddErrorMessage("Failed" + Environment.NewLine + msgs);
                return r;
            }
        }


        private bool IsKeyRecord(string nextLine)
        {
            // A key record is two digits followed by "00:", such as "0100:"; "0105:" does not
            // match.
            var isKeyRecord = Regex.IsMatch(nextLine, @"^\d{2}00:", RegexOptions.IgnoreCase);
            if (isKeyRecord)
            {
                return true;
            }
            return false;
        }

        private bool IsSaveNeeded(string nextLine)
        {
            // A null or empty next line, whether the file has ended or the line is blank, also
            // ends the group.
            var isEndOfFile = string.IsNullOrEmpty(nextLine);
            if (isEndOfFile)
            {
                return true;
            }
            return IsKeyRecord(nextLine);
        }
    }
}
