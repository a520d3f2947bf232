/*
 * Reads a tournament transmittal text file line by line, groups consecutive recognized records
 * into entities, and saves each entity once the following line starts a new key record or the file
 * ends. Each line's first four characters are a transmit code looked up in the configuration
 * dictionary, and the remainder is passed with the entity under construction to the processing
 * service. The file is read twice: once to count lines for progress, then through a peekable
 * reader so the next line can decide when to save. Errors go to a log file beside the input.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Business.ImportExport;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ImportTournamentService : ImportExportService, IImportTournamentService
    {
        private const string EndOfFile = "end:";
        private readonly IImportEntityProcessingService _processingService;
        private readonly IImportSaveService _importSaveService;
        private readonly ITransmitConfigurationService _transmitConfigurationService;

        public ImportTournamentService(IConfiguration config, IImportExportScrubService importExportScrubService, IImportEntityProcessingService processingService, 
            IImportSaveService importSaveService, ITransmitConfigurationService transmitConfigurationService) : base(config, importExportScrubService)
        {
            _processingService = processingService;
            _importSaveService = importSaveService;
            _transmitConfigurationService = transmitConfigurationService;
        }

        public long? ImportTournamentDataByFileName(TournamentDataRequest tournamentDataRequest, Action<ProgressInfo> onProgress)
        {
            var importTournamentDataFileName = tournamentDataRequest.ImportTournamentDataFilePath;
            long? tournamentId = null;
            ProcessedEntity entity = null;
            var logInfo = new StringBuilder();
            // A full first pass over the file gives the total that each progress report is
            // measured against.
            var fileLength = ImportTournamentDataByFileNameLineCount(importTournamentDataFileName);
            using (var textReader = new PeekableStreamReaderAdapter(new StreamReader(importTournamentDataFileName)))
            {
                const string log = "log";
                const string logDateFormat = "MM/dd/yyyy h:mm tt";
                string record;
                var entityCode = string.Empty;
                // The log sits beside the input with its extension replaced, so "day1.txt" logs to
                // "day1.log".
                ImporExportErrorLoggger.FilePath = Path.ChangeExtension(importTournamentDataFileName, log);
                ImporExportErrorLoggger.Log(importTournamentDataFileName + " " + DateTime.Now.ToString(logDateFormat));
                var lineNumber = 0;
                var transmitCode = "";
                var transmitValue = "";
                var transmitConfigurationDictionary = _transmitConfigurationService.GetDictionaryByTransmitCode();

                while ((record = textReader.ReadLine()) != null)
                {
                    lineNumber++;
                    try
                    {
                        // For "0100:ABC" the code is "0100" and the value is "ABC", and the
                        // character at index 4 is skipped. Lines shorter than five characters make
                        // Substring throw, and the catch below skips them.
                        transmitCode = record.Substring(0, 4);
                        transmitValue = record.Substring(5);
                        TransmitConfiguration transmitConfiguration;
                        transmitConfigurationDictionary.TryGetValue(transmitCode, out transmitConfiguration);
                        // Unrecognized codes are skipped before they can open a new entity.
                        if (transmitConfiguration == null)
                        {
                            continue;
                        }

                        // The entity code is empty at the start and null after a successful save,
                        // so the next recognized line opens a new entity keyed by its own transmit
                        // code, and the reset entity makes processing start fresh.
                        if (string.IsNullOrEmpty(entityCode))
                        {
                            entityCode = transmitCode;
                            entity = null;
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    try
                    {
                        entity = ProcessEntity(entityCode, transmitCode, transmitValue, entity, ref tournamentId);
                        if(entity == null)
                        {
                            continue;
                        }

                        onProgress(new ProgressInfo(lineNumber, fileLength, entityCode));

                        // Peeking does not consume the line, so the next ReadLine still returns
                        // it.
                        var nextLine = textReader.PeekLine();
                        var saveNeeded = IsSaveNeeded(nextLine);

                        if (saveNeeded)
                        {
                            var saveResponse = SaveEntity(entity.Entity, lineNumber, logInfo);
                            entity.Entity = saveResponse.Payload as EntityBase;
                            if (saveResponse.IsSuccessful)
                            {
                                // When the save fails, the entity code and entity are kept, so the
                                // lines that follow keep feeding the same entity.
                                entityCode = null;
                                logInfo.Clear();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A failing line is logged by its number and the loop goes on with the
                        // next line.
                        ImporExportErrorLoggger.Log(string.Format("Exception when importing line {0}", lineNumber));
                    }
                }

                onProgress(new ProgressInfo(lineNumber, fileLength, "Complete"));
                ImporExportErrorLoggger.Log(importTournamentDataFileName + " Completed " + DateTime.Now.ToString(logDateFormat));
            }
            // This stays null when no session record was matched.
            return tournamentId;
        }

        /// <summary>
        /// An entity that already has validation messages is not saved, and the response is
        /// returned unfilled. Otherwise the entity is cleaned up and saved, and the saved payload
        /// replaces it.
        /// </summary>
        private SaveResponse SaveEntity(EntityBase entity, int lineNumber, StringBuilder logInfo)
        {
            var response = new SaveResponse();
            var hasErrors = entity.ValidationMessages.Any();

            if (!hasErrors)
            {
                //move save here so successive entities can reference it
                entity = CleanupEntityForImport(entity);
                response.AddResponse(_importSaveService.SaveEntity(entity, lineNumber, null, null));

                // ReSharper disable once PossibleNullReferenceException
                entity = response.Payload as EntityBase;

                if (!response.IsSuccessful)
                {
                    hasErrors = true;
                }
                else
                {
                    logInfo.Clear();
                    entity = null;
                }
            }

            // After a successful save the entity is null, so messages are logged only for
            // validation errors or a failed save.
            if (hasErrors && entity != null)
            {
                foreach (var validationMessage in entity.ValidationMessages)
                {
                    ImporExportErrorLoggger.Log(validationMessage.Message);
                }
                ImporExportErrorLoggger.Log(logInfo.ToString());
            }

            return response;
        }

        private bool IsKeyRecord(string nextLine)
        {
            // A key record is two digits followed by "00:", so "0100:..." starts a new entity and
            // "0105:..." does not.
            if (Regex.IsMatch(nextLine, @"^\d{2}00:", RegexOptions.IgnoreCase))
            {
                return true;
            }

            return false;
        }

        private bool IsSaveNeeded(string nextLine)
        {
            // The peeked line is null at end of file and empty on a blank line, and both end the
            // current entity.
            var saveNeeded = string.IsNullOrEmpty(nextLine);
            if (saveNeeded)
            {
                return true;
            }

            return IsKeyRecord(nextLine);
        }

        /// <summary>
        /// This wraps the processing service and records the tournament id when a session's own
        /// base record is processed.
        /// </summary>
        private ProcessedEntity ProcessEntity(string entityCode, string transmitCode, string transmitValue, ProcessedEntity pEntity, ref long? tournamentId)
        {
            var entity = _processingService.ProcessEntity(entityCode, transmitCode, transmitValue, pEntity);

            var openBowlEntity = entity.Entity;
            // The id is only set when the current line carries the session's base transmittal
            // code, and a later session in the file overwrites an earlier one.
            if (openBowlEntity is OBSession && openBowlEntity.BaseTransmittalCode == transmitCode)
            {
                tournamentId = openBowlEntity.Id;
            }

            return entity;
        }

        /// <summary>
        /// A separate reader is used and closed before the main pass opens the file again.
        /// </summary>
        private int ImportTournamentDataByFileNameLineCount(string importTournamentDataFileName)
        {
            var recordCount = 0;
            using (var textReader = new StreamReader(importTournamentDataFileName))
            {
                while (textReader.ReadLine() != null)
                {
                    recordCount += 1;
                }
            }

            return recordCount;
        }
    }
}
