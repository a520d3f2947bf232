/*
 * Imports a transmittal text file record by record. Each line carries a four-digit transmit code
 * and a value from the sixth character on, and a code ending in 00 opens a record. Each line with
 * a configured code is handed to the entity processing service together with the entity built so
 * far. After each processed line the next line is peeked: the end of the file, a blank line, the
 * end marker or a key record closes the current record, which is then saved. The result is the
 * number of saved records, 0 when cancelled and -1 on a failed save or any error.
 */
using System;
using System.IO;
using System.Security;
using System.Text.RegularExpressions;

using FENROVAN.WinLABS.Business.ImportExport;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ImportTransmittalService : IImportTransmittalService
    {
        #region Private Fields

        /// <summary>
        /// Skipped when read, but when seen as the next line it ends the current record so that
        /// record gets saved.
        /// </summary>
        private const string EndOfFile = "end:";
        private readonly IImportEntityProcessingService _processingService;
        private readonly ITransmitConfigurationService _transmitConfigurationService;
        private readonly ICacheService _cacheService;
        private readonly IImportTransmittalSaveService _importTransmittalSaveService;

        public bool MembershipsFlag { get; set; }

        public bool AveragesFlag { get; set; }

        #endregion

        #region Constructor

        public ImportTransmittalService(IImportEntityProcessingService processingService, ITransmitConfigurationService transmitConfigurationService, IImportTransmittalSaveService importTransmittalSaveService, ICacheService cacheService)
        {
            AveragesFlag = false;
            _processingService = processingService;
            _transmitConfigurationService = transmitConfigurationService;
            _cacheService = cacheService;
            _importTransmittalSaveService = importTransmittalSaveService;
        }

        #endregion

        #region Public Methods

        public long? ImportTransmittalFromFile(ImportTransmittalRequest importTransmittalRequest, Action<ProgressInfo> onProgress)
        {
            long importedLineCount = 0;
            // Switched back off only after the whole file is read; the early returns for cancel, a
            // failed save or an error leave it on.
            _cacheService.IsOnlyOneTimer = true;

            ProcessedEntity lastProcessedEntity = null;

            string fileLogFileTimestampFormat = importTransmittalRequest.LogFileTimestampFormat;

            string transmitFileName = importTransmittalRequest.TransmittalFilePath;
            ImporExportErrorLoggger.FilePath = importTransmittalRequest.LogFilePath;

            ImporExportErrorLoggger.Log(DateTime.Now.ToString(fileLogFileTimestampFormat) + " - " + "Starting import");
            ImporExportErrorLoggger.Log(DateTime.Now.ToString(fileLogFileTimestampFormat) + " - " + transmitFileName);

            // Counts every line, blank and end-marker lines included, just as lineNumber does, so
            // the final progress report reaches the total.
            int totalImportTransmittalLineCount = ImportTransmittalDataLineCount(transmitFileName);

            int lineNumber = 0;

            var transmitConfigDictionary = _transmitConfigurationService.GetDictionaryByTransmitCode();

            using (var reader = new PeekableStreamReaderAdapter(new StreamReader(transmitFileName)))
            {
                // Code of the key record the current entity belongs to; null or empty means no
                // record is open.
                var ownershipCode = string.Empty;

                string nextLine;
                while ((nextLine = reader.ReadLine()) != null)
                {
                    if (importTransmittalRequest.Cancelled)
                    {
                        return 0;
                    }

                    try
                    {
                        // Incremented before the skip checks so that logged line numbers match
                        // positions in the file.
                        lineNumber++;

                        if (nextLine.Length == 0)
                        {
                            continue;
                        }

                        // Apart from blank lines and this marker, any line shorter than five
                        // characters throws in the Substring calls below, and the catch ends the
                        // import with -1.
                        if (nextLine == EndOfFile)
                        {
                            continue;
                        }

                        // transmit code examples: 0000, 0001, 0002, 1231
                        var transmitCode = nextLine.Substring(0, 4);
                        int transmitCodeNumber;
                        // record id examples: 0000, 0100, 1200, 2600
                        if ((int.TryParse(transmitCode, out transmitCodeNumber)) && (transmitCodeNumber % 100 == 0))
                        {
                            // For example, 1200 parses to 1200 and 1200 % 100 is 0, so it opens a
                            // new record and drops the previous entity. A non-numeric code leaves
                            // transmitCodeNumber at 0 and is not treated as a key.
                            ownershipCode = transmitCode;
                            lastProcessedEntity = null;
                        }

                        // ownershipCode is already updated before this filter, so a key record
                        // that the filter drops still starts a new record.
                        if (!ShouldProcess(importTransmittalRequest, transmitCodeNumber))
                            continue;

                        //skip the xmit code and space
                        var transmitValue = nextLine.Substring(5);

                        TransmitConfiguration matchingConfig;
                        transmitConfigDictionary.TryGetValue(transmitCode, out matchingConfig);
                        // An unknown code is skipped, but as a record's last line it still closes
                        // the pending record when a key record or end of file follows.
                        if (matchingConfig == null && (lastProcessedEntity == null || string.IsNullOrEmpty(ownershipCode)))
                            continue;

                        // Reached only with a configured code. When no record is open, as at the
                        // start of a file without a key line or after a save followed by a blank
                        // line, this line's own code becomes the record's code.
                        if (string.IsNullOrEmpty(ownershipCode))
                        {
                            ownershipCode = transmitCode;
                            lastProcessedEntity = null;
                        }

                        if (transmitCode == "0114" && transmitValue == "USA")
                        {
                            transmitValue = "US";
                        }


                        var result = matchingConfig == null ? lastProcessedEntity : _processingService.ProcessEntity(
                            ownershipCode,
                            transmitCode,
                            transmitValue,
                            lastProcessedEntity);

                        // A null result skips the progress report and the save check, and keeps
                        // the previous entity for the next line.
                        if (result == null)
                            continue;
                        else
                            lastProcessedEntity = result;

                        
                        onProgress(new ProgressInfo(lineNumber, totalImportTransmittalLineCount, ownershipCode));
                        // True means the current record ends here: the next line is missing,
                        // blank, the end marker, or a key record.
                        bool hasMoreData = IsSaveNeeded(reader.PeekLine());
                        
                        if (hasMoreData)
                        {
                            // importedLineCount counts saved records, not lines.
                            SaveResponse response = _importTransmittalSaveService.SaveEntity(lastProcessedEntity.Entity,lineNumber,fileLogFileTimestampFormat);

                            if (response.IsSuccessful)
                            {
                                importedLineCount++;
                            }
                            else
                            {
                                return -1;
                            }
    
                            //starting next data chunk
                            ownershipCode = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, from slicing a line, processing or saving, is logged with
                        // its line number and stops the import.
                        ImporExportErrorLoggger.Log(string.Format("Line Number: {0} Message:{1}", lineNumber, ex.Message));
                        return -1;
                    }
                }
            }

            ImporExportErrorLoggger.Log(DateTime.Now.ToString(fileLogFileTimestampFormat) + " - " + "Ending import");
            _cacheService.IsOnlyOneTimer = false;
            onProgress(new ProgressInfo(lineNumber, totalImportTransmittalLineCount, "Complete"));

            return importedLineCount;
        }

        /// <summary>
        /// With ImportPeopleOnly, only codes 100–199, 300–399 and 1000–1099 pass; for example, 0150
        /// passes and 1231 is dropped. Key record 0000 parses to 0 and is dropped, and a
        /// non-numeric code is dropped too. Without the flag every code passes.
        /// </summary>
        private bool ShouldProcess(ImportTransmittalRequest importTransmittalRequest, int transmitCodeNumber)
        {

            if (importTransmittalRequest.ImportPeopleOnly)
            {
                // 1: header/membership/bowler Data           
                if ((100 <= transmitCodeNumber && transmitCodeNumber < 200) ||
                    (300 <= transmitCodeNumber && transmitCodeNumber < 400) ||
                    (1000 <= transmitCodeNumber && transmitCodeNumber < 1100))
                {
                    //next record 
                }
                else
                    return false;            

            }

            //else we want to process everything
            return true;
        }

        private bool IsKeyRecord(string nextLine)
        {
            // Needs two digits, then 00 and a colon, at the start of the line. "1200:..." matches,
            // while "1200 ..." and "1231:..." do not.
            if (Regex.IsMatch(nextLine, @"^\d{2}00:", RegexOptions.IgnoreCase))
                return true;
            return false;
        }

        /// <summary>
        /// A null result from PeekLine at the end of the file counts as the end of a record.
        /// </summary>
        private bool IsSaveNeeded(string nextLine)
        {
            //hit end of file
            bool hasMoreData = !(string.IsNullOrEmpty(nextLine) || nextLine == EndOfFile);
            if (!hasMoreData)
                return true;

            //start of next record (i.e. save current record)
            return IsKeyRecord(nextLine);
        }

        /// <summary>
        /// Reads the whole file once just to count its lines; the import then opens the file again.
        /// </summary>
        public int ImportTransmittalDataLineCount(string importTransmittalDataFileName)
        {
            int lineCount = 0;

            using (var reader = new StreamReader(importTransmittalDataFileName))
            {
                while (reader.ReadLine() != null)
                {
                    lineCount++;                    
                }
            }

            return lineCount;
        }
        #endregion

    }
    public class PackageReceivedType
    {
        public string Subject { get; set; }
        public string Topic { get; set; }
        public string SequencNumber { get; set; }
        public bool IsTestPackage { get; set; }
    }
}
