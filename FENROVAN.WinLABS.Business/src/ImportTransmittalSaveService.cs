/*
 * Saves one imported entity per call and writes its problems to the shared import log. SaveEntity
 * first runs SaveAndLogEntity, which applies the type filter from the two flags, clears the
 * transmit change mark, resolves duplicates, checks required links, applies the inherited cleanup
 * and passes the result to the injected save service. Only after that are the response's
 * validation messages and error text logged, each with a timestamp and the line number. Problems
 * found before or during the save are written without that prefix, straight from the entity's own
 * messages.
 */
using System.Text;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;
using System;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Validates, deduplicates, cleans up and saves one imported entity, logging failures; the
    /// flags decide which entity types are saved.
    /// </summary>
    public class ImportTransmittalSaveService : ImportExportService,IImportTransmittalSaveService
    {
        
        private readonly IImportSaveService _importSaveService;
        private readonly IResolveDuplicatesService _resolveDuplicatesService;

        /// <summary>
        /// Both flags start false, which lets every entity type through. They are read on each
        /// call, so changing them affects the next save.
        /// </summary>
        public bool MembershipsFlag { get; set; }

        public bool AveragesFlag { get; set; }

        public ImportTransmittalSaveService(IConfiguration config, IImportExportScrubService importExportScrubService,
            IImportSaveService importSaveService, IResolveDuplicatesService resolveDuplicatesService)
            : base(config,importExportScrubService)
        {
            _importSaveService = importSaveService; 
            _resolveDuplicatesService = resolveDuplicatesService; 
        }

        /// <summary>
        /// Warnings are logged before errors so they appear first for the same line.
        /// </summary>
        public SaveResponse SaveEntity(EntityBase entity, int lineNumber, string logFileTimestampFormat)
        {
            SaveResponse response = SaveAndLogEntity(entity, lineNumber);

            // A null or empty format makes DateTime.ToString use its general pattern, so these log
            // lines still get a timestamp.
            LogWarningMessage(response, lineNumber, logFileTimestampFormat);

            LogErrorMessages(response, lineNumber, logFileTimestampFormat);

            return response;
        }
        private SaveResponse SaveAndLogEntity(EntityBase entity, int lineNumber)
        {
            var builder = new StringBuilder();
            // This stays the fresh instance unless the save service is called or an exception is
            // caught. A filtered-out entity, or one blocked by its own messages, gets this default
            // response.
            var response = new SaveResponse();

            try
            {
                // Entities filtered out by the flags return a default SaveResponse without being
                // saved.
                if (IsPerformSaveOK(entity))
                {
                    var hadSaveError = false;
                    // Entities that already carry messages from value mapping are logged and not
                    // saved.
                    if (entity.ValidationMessages.Count == 0)
                    {
                        // Only entities implementing IXmitChange are touched, and only the
                        // instance passed in, because duplicate resolution may swap it on the next
                        // line.
                        SetXmitChangeFlagToFalse(entity);
                        // Duplicate resolution may return a different entity instance, and every
                        // later step works on that instance.
                        var duplicateResponse = _resolveDuplicatesService.ResolveDuplicateEntity(entity);
                        entity = duplicateResponse.Entity;                        
                        // Runs after duplicate resolution so links filled in from an existing
                        // record are not reported as missing.
                        entity = CheckReferentialObjects(entity);
                        // The count is checked again because CheckReferentialObjects may just have
                        // added messages. The earlier check only covered messages from value
                        // mapping.
                        if (entity.ValidationMessages.Count == 0)
                        {
                            // The cleanup is inherited from ImportExportService, and its result
                            // replaces the entity that gets saved.
                            entity = CleanupEntityForImport(entity);

                            response = _importSaveService.SaveEntity(entity, lineNumber, null, null);

                            if (response.IsSuccessful)
                            {
                                // The payload replaces the local entity only on success. On
                                // failure, the instance that was sent to the save service is the
                                // one whose messages are logged below.
                                entity = response.Payload as EntityBase;
                            }
                            else
                            {
                                hadSaveError = true;
                            }
                        }
                        else
                        {
                            hadSaveError = true;
                        }
                    }
                    else
                    {
                        hadSaveError = true;
                    }

                    // hadSaveError covers three cases: messages from mapping, messages from the
                    // referential check, and a failed save. All three are logged the same way.
                    if (hadSaveError)
                    {
                        // These are the entity's own messages. The response's messages are logged
                        // separately by LogWarningMessage after this method returns.
                        foreach (ValidationMessage message in entity.ValidationMessages)
                        {
                            ImporExportErrorLoggger.Log(message.Message);
                        }

                        // The builder is still empty here, so this writes an empty log entry.
                        ImporExportErrorLoggger.Log(builder.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is also recorded on the response, so the caller sees the save as
                // failed.
                builder.AppendLine(ex.Message);                
                ImporExportErrorLoggger.Log(builder.ToString());
                response.AddErrorMessage(ex.Message);
            }

            return response;
        }

        /// <summary>
        /// With no flags set every entity type is saved; with either flag set only averages
        /// (AveragesFlag) or memberships (MembershipsFlag) are saved, and all other types are
        /// skipped.
        /// </summary>
        private bool IsPerformSaveOK(EntityBase entity)
        {
            bool performSaveOk;

            if (entity is BowlerAverage)
            {
                if (!AveragesFlag && !MembershipsFlag)
                {
                    performSaveOk = true;
                }
                else
                {
                    performSaveOk = AveragesFlag;
                }
            }
            else if (entity is BowlerMembership)
            {
                if (!AveragesFlag && !MembershipsFlag)
                {
                    performSaveOk = true;
                }
                else
                {
                    performSaveOk = MembershipsFlag;
                }
            }
            else
            {
                // For example, with AveragesFlag true and MembershipsFlag false, a BowlerAverage
                // returns true, while a BowlerMembership and an OBOfficer return false. With both
                // flags true, averages and memberships are saved and every other type is still
                // skipped.
                performSaveOk = (!AveragesFlag && !MembershipsFlag);
            }

            return performSaveOk;
        }

        private void LogErrorMessages(SaveResponse response, int lineNumber, string logFileTimestampFormat)
        {
            if (!string.IsNullOrEmpty(response.ErrorMessage))
            {
                // Only a non-empty ErrorMessage produces a line, written as one entry such as
                // "<time> - ERROR: Line Number: 12 Message:<text>". There is no space after the
                // colon.
                ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - " + string.Format("ERROR: Line Number: {0} Message:{1}", lineNumber, response.ErrorMessage));
            }
        }
       
        private void LogWarningMessage(SaveResponse response, int lineNumber, string logFileTimestampFormat)
        {
            // One WARNING line is written per message on the response, each with a timestamp taken
            // as it is logged.
            foreach (ValidationMessage message in response.ValidationMessages)
            {
                ImporExportErrorLoggger.Log(DateTime.Now.ToString(logFileTimestampFormat) + " - " + string.Format("WARNING: Line Number: {0} Message:{1}", lineNumber, message.Message));
            }
        }

        /// <summary>
        /// This is called only on the path that goes on to save, so entities skipped by the flags
        /// or blocked by mapping messages keep their flag.
        /// </summary>
        private void SetXmitChangeFlagToFalse(EntityBase entity)
        {
            var xmitChange = entity as IXmitChange;

            if (xmitChange != null)
            {
                xmitChange.XmitChangeFlag = false;
            }
        }

        /// <summary>
        /// Adds a message for each required session or person link still equal to NewId; any
        /// message stops the save.
        /// </summary>
        private EntityBase CheckReferentialObjects(EntityBase entity)
        {
            // The four casts are independent checks, not an else-if chain, so an entity is tested
            // by every block whose type it matches. An OBOfficer missing both links gets two
            // messages. Each message starts with entity.Id so the log line can be matched to its
            // record.
            var officer = entity as OBOfficer;
            if (officer != null)
            {
                if (officer.OBSessionId == EntityBase.NewId)
                {
                    var validationMessage = new ValidationMessage(string.Format("{0}: OBOfficer missing session.", entity.Id));
                    entity.ValidationMessages.Add(validationMessage);
                }

                if (officer.PersonId == EntityBase.NewId)
                {
                    var validationMessage = new ValidationMessage(string.Format("{0}: OBOfficer missing person.", entity.Id));
                    entity.ValidationMessages.Add(validationMessage);
                }
            }

            var achievement = entity as BowlerAchievement;
            // Achievements are checked only for a person link. No session link is required for
            // them.
            if (achievement != null && achievement.PersonId == EntityBase.NewId)
            {
                var validationMessage = new ValidationMessage(string.Format("{0}: Bowler Achievement missing person.", entity.Id));
                entity.ValidationMessages.Add(validationMessage);
            }

            var membership = entity as BowlerMembership;
            if (membership != null)
            {
                if (membership.OBSessionId == EntityBase.NewId)
                {
                    var validationMessage = new ValidationMessage(string.Format("{0}: BowlerMembership missing session.", entity.Id));
                    entity.ValidationMessages.Add(validationMessage);
                }

                if (membership.PersonId == EntityBase.NewId)
                {
                    var validationMessage = new ValidationMessage(string.Format("{0}: Bowler Membership missing person.", entity.Id));
                    entity.ValidationMessages.Add(validationMessage);
                }
            }

            // Averages need both a session and a person, the same as memberships.
            var average = entity as BowlerAverage;
            if (average != null)
            {
                if (average.OBSessionId == EntityBase.NewId)
                {
                    var validationMessage = new ValidationMessage(string.Format("{0}: BowlerAverage missing session.", entity.Id));
                    entity.ValidationMessages.Add(validationMessage);
                }

                if (average.PersonId == EntityBase.NewId)
                {
                    var validationMessage = new ValidationMessage(string.Format("{0}: BowlerAverage missing person.", entity.Id));
                    entity.ValidationMessages.Add(validationMessage);
                }
            }

            // The entity is changed in place and returned, so the caller's reassignment refers to
            // the same object.
            return entity;
        }
    }
}
