/*
 * Builds the league import view model and reads a league data file into entities. GetViewModel
 * seeds the model from application options, and the name helpers fill in league and center details
 * by id. The specification methods find an import spec file and parse its TYPE, DELIMITER and
 * FIELD lines into the model. ImportLeagueByFileNameLineCount has to run before
 * ImportLeagueByFileNameStandardFormat, because it creates the viewModel.League that the standard
 * import uses as its first entity and whose SystemOfRecordId it reads. The standard import reads
 * colon-separated lines grouped under header codes and builds one entity per group through the
 * processing service. It saves the league as soon as its group closes and queues every closed
 * group in viewModel.ImportLeagueHelperQueue.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.ImportLeagues;
using FENROVAN.WinLABS.Reporting.Common;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// This is the import league builder.
    /// </summary>
    public class ImportLeagueBuilder : ViewModelBuilder, IImportLeagueBuilder
    {
        /// <summary>
        /// Contains application option service.
        /// </summary>
        private readonly IApplicationOptionService _applicationOptionService;

        /// <summary>
        /// Used to read a league by id for display, and to save the league entity as soon as its
        /// record group in the data file closes.
        /// </summary>
        private readonly ILeagueService _leagueService;

        /// <summary>
        /// Used only by GetCenterName to read the center's name and certification number.
        /// </summary>
        private readonly ICenterService _centerService;

        /// <summary>
        /// Derives the bowling year and season from a league's schedule start date during the
        /// standard-format import.
        /// </summary>
        private readonly ILeagueSeasonService _leagueSeasonService;

        /// <summary>
        /// Builds session and person entities one field at a time; each call takes the previous
        /// ProcessedEntity and returns the updated one, which the import passes back in on the next
        /// call.
        /// </summary>
        private readonly IImportEntityProcessingService _processingService;

        /// <summary>
        /// This is the Entry Builder constructor.
        /// </summary>
        public ImportLeagueBuilder(
            IApplicationOptionService applicationOptionService,
            ILocalAssociationService localAssociationService,
            ILeagueService leagueService,
            ICenterService centerService,
            ILookupService lookupService,
            ILeagueSeasonService leagueSeasonService,
            IImportEntityProcessingService processingService)
        {
            // Both import passes use the association and lookup services assigned here, and so
            // does GetMemberOrganization.
            _applicationOptionService = applicationOptionService;
            _localAssociationService = localAssociationService;
            _leagueService = leagueService;
            _centerService = centerService;
            _lookupService = lookupService;
            _leagueSeasonService = leagueSeasonService;
            _processingService = processingService;
        }

        /// <summary>
        /// This method will get the view model.
        /// </summary>
        /// <returns></returns>
        public ImportLeagueViewModel GetViewModel()
        {
            // Starts from a fresh model, so when no option record exists the import flags and data
            // file location keep the model's own defaults.
            var viewModel = new ImportLeagueViewModel();

            var option = _applicationOptionService.GetOption();

            // Every option-driven flag is copied together, so a later read of ImportAverages or
            // ImportMemberships in the standard import reflects the stored options unless the
            // caller changes them.
            if (option != null)
            {
                viewModel.LocationOfDatafiles = option.LocationOfDataFiles;
                viewModel.AddPeopleAsNew = option.AddAllAsNew;
                viewModel.ImportAverages = option.ImportAverages;
                viewModel.ImportMemberships = option.ImportMemberships;
                viewModel.UpdatePeople = option.UpdatePeople;
            }

            return viewModel;
        }

        /// <summary>
        /// This method will get the league name for the passed in league.
        /// </summary>
        /// <param name="leagueId">Contains league id.</param>
        /// <param name="viewModel">Contains the import view model.</param>
        /// <returns>An import league view model.</returns>
        public ImportLeagueViewModel GetLeagueName(long leagueId, ImportLeagueViewModel viewModel)
        {
            // The league id is stored unchanged on the model, while the service lookup uses its
            // GetLong form.
            var league = _leagueService.Get(leagueId.GetLong());
            viewModel.LeagueId = leagueId;
            // Name, year and sanction number overwrite whatever the model held, and the same
            // instance is returned so calls can be chained.
            viewModel.LeagueName = league.NameAndYear;
            viewModel.LeagueSanctionNumber = league.SanctionNo;

            return viewModel;
        }

        /// <summary>
        /// This method gets the center name.
        /// </summary>
        /// <param name="centerId">Contains the center id.</param>
        /// <param name="viewModel">Contains the import league view model.</param>
        /// <returns>An import lague view model.</returns>
        public ImportLeagueViewModel GetCenterName(long centerId, ImportLeagueViewModel viewModel)
        {
            // The center is looked up by id, and the id itself is copied to the model so the
            // line-count pass can later decide whether the league is traveling.
            var center = _centerService.Get(centerId.GetLong());
            viewModel.CenterId = centerId;
            // Name and certification number are joined with one space; a center named Lanes with
            // certification 123 shows as "Lanes 123".
            viewModel.CenterName = center.Name + " " + center.CertificationNo;

            return viewModel;
        }

        /// <summary>
        /// This method gets the location of the import specification file.
        /// </summary>
        /// <param name="locationOfImportSpecificationFile">Contains the locationn of the import specification file.</param>
        /// <param name="viewModel">Contains the import league view model.</param>
        /// <returns>An import league view model.</returns>
        public ImportLeagueViewModel GetLocationOfImportSpecificationFile(string locationOfImportSpecificationFile, ImportLeagueViewModel viewModel)
        {
            // Environment.CurrentDirectory is the process's working directory at call time, not
            // the assembly folder, so the default spec path depends on where the program was
            // started from.
            var importResourcePath = Environment.CurrentDirectory + @"\Resources";

            // Only a null argument falls back to the bundled "Standard format.imp"; any other
            // string, including an empty one, is used exactly as given.
            viewModel.LocationOfImportSpecificationFile = locationOfImportSpecificationFile == null
                                                              ? Path.Combine(importResourcePath, "Standard format.imp")
                                                              : locationOfImportSpecificationFile;

            // A path that does not exist, the default included, is cleared to null, and
            // LoadImportSpecs treats that as having no spec to load.
            if (!File.Exists(viewModel.LocationOfImportSpecificationFile))
            {
                viewModel.LocationOfImportSpecificationFile = null;
            }

            return viewModel;
        }

        /// <summary>
        /// This method will load the import specs.
        /// </summary>
        /// <param name="viewModel">Contains the import league view model.</param>
        /// <returns>An import league view model.</returns>
        public ImportLeagueViewModel LoadImportSpecs(ImportLeagueViewModel viewModel)
        {
            // With no usable path the model comes back untouched, so ImportFields, Delimiter and
            // LeagueImportType keep any earlier values.
            if (!string.IsNullOrEmpty(viewModel.LocationOfImportSpecificationFile) &&
                File.Exists(viewModel.LocationOfImportSpecificationFile))
            {
                using (var sr = new StreamReader(viewModel.LocationOfImportSpecificationFile))
                {
                    string inputReadLine;
                    int order = 0;

                    // The field list is replaced each time a spec file is opened, so loading a
                    // second spec does not append to the first one's fields.
                    viewModel.ImportFields = new List<ImportField>();

                    while ((inputReadLine = sr.ReadLine()) != null)
                    {
                        // Each spec line has the form CONTROL:COMMAND, and only the first two
                        // colon-separated parts are read, so any text after a second colon is
                        // dropped.
                        string[] lineItems = inputReadLine.Split(Convert.ToChar(":"));

                        string readControl = lineItems[0].ToUpper();
                        // The command is upper-cased before use, so the delimiter, constant
                        // RawData and FormatOptions are all stored in upper case.
                        string readCommand = lineItems[1].ToUpper();

                        switch (readControl)
                        {
                            case "TYPE":
                                {
                                    // Only the first letter of the command counts, so "STANDARD"
                                    // and "S" both select Standard; any other letter leaves
                                    // LeagueImportType as it was.
                                    switch (readCommand.Substring(0, 1))
                                    {
                                        case "S":
                                            {
                                                viewModel.LeagueImportType = LeagueImportTypes.Standard;
                                                break;
                                            }
                                        case "V":
                                            {
                                                viewModel.LeagueImportType = LeagueImportTypes.Variable;
                                                break;
                                            }
                                        case "F":
                                            {
                                                viewModel.LeagueImportType = LeagueImportTypes.Fixed;
                                                break;
                                            }
                                    }

                                    break;
                                }
                            // The delimiter is stored as the whole upper-cased command string,
                            // which can be longer than one character.
                            case "DELIMITER":
                                {
                                    viewModel.Delimiter = readCommand;
                                    break;
                                }
                            case "FIELD":
                                {
                                    // Order numbers FIELD lines from 1 in file order; TYPE,
                                    // DELIMITER and unknown lines do not advance it.
                                    order++;
                                    var importField = new ImportField();
                                    importField.Order = order;
                                    // The command is pipe-separated as field id, start, length or
                                    // constant text, format options and an append flag. For
                                    // example "12|0|abc|x|append" gives FieldId 12, Start 0, a
                                    // constant with RawData "ABC", FormatOptions "X" and Append
                                    // true.
                                    string[] commands = readCommand.Split(Convert.ToChar("|"));

                                    importField.FieldId = commands[0].GetLong();
                                    importField.Start = commands[1].GetInt();

                                    // A start position of 0 marks a constant field, whose third
                                    // part is literal data instead of a length; such a field
                                    // always gets Length 0.
                                    importField.Constant = importField.Start == 0;
                                    if (importField.Constant)
                                    {
                                        importField.Length = 0;
                                        importField.RawData = commands[2];
                                    }
                                    else
                                    {
                                        importField.Length = commands[2].GetInt();
                                    }

                                    importField.FormatOptions = commands[3];
                                    // Every field read from a spec starts with a multiplier of
                                    // 1.0.
                                    importField.Multiplier = 1.0F;
                                    // Append is true only when the fifth part reads APPEND, in any
                                    // case.
                                    importField.Append = commands[4].ToUpper() == "APPEND";

                                    viewModel.ImportFields.Add(importField);
                                    break;
                                }
                        }
                    }
                }
            }

            return viewModel;
        }

        /// <summary>
        /// This method will import league by file name line count method.
        /// </summary>
        /// <param name="viewModel">Contains the import league view model.</param>
        /// <returns>An import league view model.</returns>
        public ImportLeagueViewModel ImportLeagueByFileNameLineCount(ImportLeagueViewModel viewModel)
        {
            // Count and officer list are reset here, so calling this pass twice on the same model
            // does not add up lines or officer ids.
            viewModel.ImportLeagueDataFileLength = 0;
            viewModel.LeagueOfficerIdList = new List<string>();
            // A new league replaces any earlier one, and the standard import later takes this
            // object as its first entity, so this pass must come first.
            viewModel.League = new League();
            viewModel.League.Active = true;
            // The association's national id prefix becomes the default system-of-record id; the
            // standard import copies it into the league when the file leaves that value at zero.
            viewModel.League.SystemOfRecordId = _localAssociationService.GetAssociation().NationalIDPrefix;
            // A league with no selected center is marked traveling and gets a null CenterId.
            viewModel.League.Traveling = !viewModel.CenterId.HasValue;
            viewModel.League.CenterId = viewModel.CenterId;

            using (var sr = new StreamReader(viewModel.ImportLeagueDataFilePath))
            {
                string inputReadLine;
                while ((inputReadLine = sr.ReadLine()) != null)
                {
                    // Every line is counted, including the two leading lines and one-character
                    // separator lines.
                    viewModel.ImportLeagueDataFileLength++;

                    string[] lineItems = inputReadLine.Split(Convert.ToChar(":"));
                    // Codes are compared here without zero padding, so only lines starting exactly
                    // "504:" or "444:" are picked up; a later 444 line overwrites an earlier one.
                    switch (lineItems[0])
                    {
                        case "504":
                            //league officers to import after league was created
                            viewModel.LeagueOfficerIdList.Add(lineItems[1]);
                            break;
                        case "444":
                            viewModel.DateAveragesComputed = lineItems[1];
                            break;
                    }
                }
            }

            return viewModel;
        }

        /// <summary>
        /// This method will import league by file name for Standard format.
        /// </summary>
        /// <param name="viewModel">Contains the import league view model.</param>
        /// <returns>The league id.</returns>
        public long ImportLeagueByFileNameStandardFormat(ImportLeagueViewModel viewModel)
        {
            // The import starts from the league made by the line-count pass, so the first 0400
            // group header can cast the current entity to League.
            var entity = viewModel.League as EntityBase;
            ProcessedEntity<OBSession> oBSessionProcessedEntity = null;
            ProcessedEntity<Person> personProcessedEntity = null;
            ImportLeaguePersonChanges importLeaguePersonChanges = null;

            //manage league id
            long? leagueId = viewModel.LeagueId;
            // itemKey, objectType and memberId describe the group being built and are written into
            // that group's map entry when the group is flushed.
            var itemKey = string.Empty;
            var objectType = 0L;
            var memberId = string.Empty;

            // The league's system-of-record id is converted to a number once, before any line is
            // read.
            var systemOfRecordId = Convert.ToInt64(viewModel.League.SystemOfRecordId);
            var objectIdToSave = this.GetMemberOrganization();

            // Holds the bowling year and season derived from the league group, which average
            // records read later in the file copy.
            var bowlingYear = new LeagueBowlingYearAndSeason();

            using (var sr = new StreamReader(viewModel.ImportLeagueDataFilePath))
            {
                // saveOldObject holds the four-digit header code of the group now being read;
                // hasKeyChanged and saveObject each request that the current group be flushed
                // before the current line is handled.
                var hasKeyChanged = false;
                var saveObject = false;
                var saveOldObject = string.Empty;
                var newKey = string.Empty;
                // The queue is recreated on every call. Apart from the league itself, which is
                // saved at flush time, closed groups are only queued here and not saved.
                viewModel.ImportLeagueHelperQueue = new Queue<ImportLeagueHelper>();

                //NOTE: Presently, filename is imported from previous Export/Import process producing CSV of one league. The first line is the
                // master league control number (specific to the host software/source of the import*)
                var firstLine = sr.ReadLine();

                //NOTE: Presently, the second line is not needed as it simply duplicates the first line's [masterremote]league control number.
                // the content is expected to be a number which indicates the intended merge endpoint of the league, but in future use only.
                var secondLine = sr.ReadLine();

                // The two leading lines have already been consumed, so the loop starts at the
                // first record line.
                string inputReadLine;
                while ((inputReadLine = sr.ReadLine()) != null)
                {
                    string[] lineItems;

                    //so you can remove extraneous person and master league creations
                    if (Regex.IsMatch(inputReadLine, "^*00:", RegexOptions.IgnoreCase))
                    {
                        // A header seen while a group is open marks that group complete; the first
                        // header in the file only records its code.
                        if (!string.IsNullOrEmpty(saveOldObject))
                        {
                            hasKeyChanged = true;
                        }

                        // The header code is padded to four digits, so a line "400:..." sets
                        // saveOldObject to "0400", matching the group cases below.
                        lineItems = inputReadLine.Split(Convert.ToChar(":"));
                        saveOldObject = lineItems[0];
                        saveOldObject = saveOldObject.Length == 3 ? "0" + saveOldObject : saveOldObject;
                    }

                    // A one-character line closes the group only when an entity is being built;
                    // with no entity open it is skipped without a flush.
                    if (inputReadLine.Length == 1 && entity != null)
                    {
                        saveObject = true; // the list cannot contain blank lines.
                    }

                    //only save if the leagueId key change
                    if (hasKeyChanged || saveObject)
                    {
                        var saveValue = itemKey.Length;

                        // objectType still holds the value set while reading the closing group,
                        // because it is recomputed only further down. The flush therefore sees the
                        // old group's type even though saveOldObject may already hold the new
                        // code.
                        switch (objectType)
                        {
                            case (long)ObjectType.OBSession:
                                var league = (League)entity;
                                // A league id already on the model is forced onto the entity
                                // before saving, so the file's league is saved under that id.
                                if (viewModel.LeagueId != null)
                                {
                                    entity.Id = viewModel.LeagueId.GetLong();
                                }

                                // The league is saved at once, not queued, because every later
                                // group stores its id as OBSessionId.
                                var leagueSaveResponse = _leagueService.Save(league);
                                if (leagueSaveResponse.IsSuccessful)
                                {
                                    viewModel.LeagueId = entity.Id;
                                    leagueId = viewModel.LeagueId;
                                    viewModel.League = league;
                                }
                                else
                                {
                                    // On failure the service's validation messages are copied onto
                                    // the league entity and the method returns -1 at once; groups
                                    // queued before this stay in the queue.
                                    foreach (var validationMessage in leagueSaveResponse.GetAllValidationMessages())
                                    {
                                        entity.ValidationMessages.Add(validationMessage);
                                    }

                                    viewModel.League = league;
                                    return -1L;
                                }
                                break;
                        }

                        // Every flush queues one map entry, the saved league included, carrying
                        // the group's key, type, member id, entity and person-change flags.
                        var leagueImportMap = new ImportLeagueHelper();
                        leagueImportMap.LeagueImportMap = new LeagueImportMap();
                        leagueImportMap.LeagueImportMap.LeagueId = leagueId.GetLong();
                        leagueImportMap.LeagueImportMap.LeaguSoftwareObjectId = itemKey;
                        leagueImportMap.LeagueImportMap.ObjectType = objectType;
                        leagueImportMap.LeagueImportMap.LeagueSoftwarePersonId = memberId;
                        leagueImportMap.Entity = entity;
                        leagueImportMap.ImportLeaguePersonChanges = importLeaguePersonChanges;

                        viewModel.ImportLeagueHelperQueue.Enqueue(leagueImportMap);

                        // Both flags are reset, so only the next header or one-character line
                        // flushes again. A record ended by a one-character line leaves no group
                        // open, so the next header does not flush it a second time.
                        if (!hasKeyChanged)
                        {
                            saveOldObject = string.Empty;
                        }
                        hasKeyChanged = false;
                        saveObject = false;

                        // Clearing the entity, change flags and key means the next group starts
                        // empty and a one-character line after this point cannot trigger another
                        // flush.
                        entity = null;
                        importLeaguePersonChanges = null;

                        itemKey = string.Empty;
                    }

                    // A one-character line only marks the end of a record and carries no data.
                    if (inputReadLine.Length == 1)
                    {
                        continue;
                    }

                    lineItems = inputReadLine.Split(Convert.ToChar(":"));

                    // Record codes are padded the same way as headers; for example "404:Name"
                    // becomes "0404:Name".
                    if (lineItems[0].Length == 3)
                    {
                        inputReadLine = "0" + inputReadLine;
                    }

                    // For "0404:Name", readControl is "0404" and transmitValue is "Name", since
                    // Substring(5) skips the colon at index 4.
                    string readControl = inputReadLine.Substring(0, 4);
                    string transmitValue = inputReadLine.Substring(5);
                    // objectType is first set from the group code; the header line of each group
                    // below then overwrites it with an ObjectType value.
                    objectType = saveOldObject.GetLong();

                    // The outer switch picks the open group from its header code, and the inner
                    // switches act on the current line's own code within that group.
                    switch (saveOldObject)
                    {
                        case "0400":
                            {
                                // Every line of the league group is passed to the processing
                                // service except its 0400 header and 0444 line, and some values
                                // are rewritten before being passed on.
                                var processOBSession = true;
                                switch (readControl)
                                {
                                    case "0400":
                                        {
                                            // The header works on the League already held in
                                            // entity, filling a zero system-of-record id from the
                                            // view model's league and marking it active.
                                            var leagueEntity = (League)entity;
                                            processOBSession = false;
                                            if (leagueEntity.SystemOfRecordId == 0)
                                            {
                                                leagueEntity.SystemOfRecordId = viewModel.League.SystemOfRecordId;
                                            }

                                            // The header value becomes the group's key for the map
                                            // entry, and memberId is cleared so no earlier officer
                                            // or bowler id carries over.
                                            itemKey = transmitValue;
                                            memberId = string.Empty;
                                            objectType = (long)ObjectType.OBSession;
                                            leagueId = leagueId.GetLong();
                                            leagueEntity.Active = true;
                                            break;
                                        }
                                    // The league name is kept on the model so that average records
                                    // read later can store it as OBSessionName.
                                    case "0404":
                                        {
                                            // League Board Name
                                            viewModel.LeagueName = transmitValue;
                                            break;
                                        }
                                    case "0428":
                                        {
                                            // Mix Type
                                            var mixTypeLookups = _lookupService.GetMixTypes(string.Empty);
                                            // A mix type whose name matches a lookup entry is
                                            // replaced by its code; an unmatched value is passed
                                            // on as read.
                                            var mixType = mixTypeLookups.FirstOrDefault(c => c.Name == transmitValue);
                                            if (mixType != null)
                                            {
                                                transmitValue = mixType.Code;
                                            }

                                            break;
                                        }
                                    // A leading U, A, W or Y, in either case, is stripped from the
                                    // sanction number before conversion, so "u1234" is stored as
                                    // 1234; the line itself is still passed on in its stripped
                                    // form.
                                    case "0432":
                                        {
                                            // Sanction Number
                                            switch (transmitValue.Left(1).ToUpper())
                                            {
                                                case "U":
                                                    transmitValue = transmitValue.Substring(1, transmitValue.Length - 1);
                                                    break;
                                                case "A":
                                                    transmitValue = transmitValue.Substring(1, transmitValue.Length - 1);
                                                    break;
                                                case "W":
                                                    transmitValue = transmitValue.Substring(1, transmitValue.Length - 1);
                                                    break;
                                                case "Y":
                                                    transmitValue = transmitValue.Substring(1, transmitValue.Length - 1);
                                                    break;
                                            }
                                            viewModel.LeagueSanctionNumber = transmitValue.GetInt();
                                            break;
                                        }
                                    case "0444":
                                        {
                                            // The 0444 line was already captured as
                                            // DateAveragesComputed by the line-count pass and is
                                            // not sent to the session builder.
                                            processOBSession = false;
                                            break;
                                        }
                                    // Whatever the file says, the game format is replaced by
                                    // American ten-pin before it reaches the session builder.
                                    case "0448":
                                        {
                                            // Game Format
                                            transmitValue = GameFormat.AmericanTenPin.ToString();
                                            break;
                                        }
                                }

                                if (processOBSession)
                                {
                                    oBSessionProcessedEntity = _processingService.ProcessOBSession(readControl, transmitValue, oBSessionProcessedEntity);
                                    entity = oBSessionProcessedEntity.Entity;
                                }

                                // Only a 0414 line goes on to the extra steps below; every other
                                // league line is finished at this point.
                                if (readControl != "0414")
                                {
                                    break;
                                }

                                // The 0414 value is also passed as 0439. The ScheduleBegins that
                                // results is then used to derive the bowling year and season,
                                // which are fed back as 0410 and 0412 so the built session holds
                                // them too.
                                oBSessionProcessedEntity = _processingService.ProcessOBSession("0439", transmitValue, oBSessionProcessedEntity);
                                var oBSession = oBSessionProcessedEntity.TypeSafeEntity;
                                oBSession.BowlingYear = _leagueSeasonService.GetBowlingYear(oBSession.ScheduleBegins);
                                oBSessionProcessedEntity = _processingService.ProcessOBSession("0410", oBSession.BowlingYear.ToString(), oBSessionProcessedEntity);
                                oBSession.Season = _leagueSeasonService.GetSeason(oBSession.ScheduleBegins).Code;
                                oBSessionProcessedEntity = _processingService.ProcessOBSession("0412", oBSession.Season, oBSessionProcessedEntity);
                                entity = oBSessionProcessedEntity.Entity;

                                // A new year-and-season holder is made on each 0414 line, and
                                // averages read afterwards take their year and season from it.
                                bowlingYear = new LeagueBowlingYearAndSeason();
                                if (bowlingYear == null)
                                {
                                    break;
                                }
                                if (oBSession.BowlingYear != null)
                                {
                                    bowlingYear.BowlingYear = oBSession.BowlingYear.GetShort();
                                }
                                // The season is copied only when one was derived; otherwise the
                                // new holder keeps its default season.
                                if (oBSession.Season == null)
                                {
                                    break;
                                }
                                bowlingYear.Season = oBSession.Season;
                                break;
                            }
                        case "0500":
                            {
                                switch (readControl)
                                {
                                    // Each officer header starts a new officer tied to the league
                                    // id known so far, so officer groups should follow the league
                                    // group.
                                    case "0500":
                                        {
                                            entity = new OBOfficer();
                                            ((OBOfficer)entity).OBSessionId = leagueId.GetLong();
                                            itemKey = transmitValue;
                                            objectType = (long)ObjectType.OBOfficer;
                                            break;
                                        }
                                    case "0504":
                                        {
                                            // Officier Id
                                            memberId = transmitValue;
                                            break;
                                        }
                                    case "0506":
                                        {
                                            // Officer Role
                                            var leagueOfficerLookups = _lookupService.GetLeagueOfficers(string.Empty);
                                            // The role is matched by lookup name first; otherwise
                                            // only the literal "Manager" maps to the league
                                            // manager code, and any other text leaves the role
                                            // empty.
                                            var leagueOfficer = leagueOfficerLookups.FirstOrDefault(c => c.Name == transmitValue);
                                            if (leagueOfficer != null)
                                            {
                                                ((OBOfficer)entity).Role = leagueOfficer.Code;
                                            }
                                            else
                                            {
                                                switch (transmitValue)
                                                {
                                                    case "Manager":
                                                        ((OBOfficer)entity).Role = LeagueOfficers.LeagueManager.Code;
                                                        break;
                                                    default:
                                                        ((OBOfficer)entity).Role = string.Empty;
                                                        break;
                                                }
                                            }

                                            break;
                                        }
                                }

                                break;
                            }
                        case "0800":
                            {
                                switch (readControl)
                                {
                                    // Each participant header starts a new active participant tied
                                    // to the current league, keyed by its header value.
                                    case "0800":
                                        {
                                            entity = new OBParticipant();
                                            ((OBParticipant)entity).OBSessionId = leagueId.GetLong();
                                            ((OBParticipant)entity).Active = true;
                                            itemKey = transmitValue;
                                            objectType = (long)ObjectType.OBParticipant;
                                            break;
                                        }
                                    case "0804":
                                        {
                                            // Member Id (01 - bowlerId)
                                            memberId = transmitValue;
                                            break;
                                        }
                                }

                                break;
                            }
                        case "0600":
                            {
                                // With averages switched off, every line of this group is ignored
                                // and no average entity is built.
                                if (!viewModel.ImportAverages)
                                {
                                    break;
                                }

                                switch (readControl)
                                {
                                    // An average record takes the league id, the year and season
                                    // captured from the league group, and the league name and
                                    // sanction number held on the model.
                                    case "0600":
                                        {
                                            entity = new BowlerAverage();
                                            ((BowlerAverage)entity).OBSessionId = leagueId.GetLong();
                                            if (bowlingYear != null)
                                            {
                                                ((BowlerAverage)entity).BowlingYear = bowlingYear.BowlingYear;
                                                ((BowlerAverage)entity).Season = bowlingYear.Season;
                                            }

                                            itemKey = transmitValue;
                                            objectType = (long)ObjectType.BowlerAverage;
                                            ((BowlerAverage)entity).OBSessionName = viewModel.LeagueName;
                                            ((BowlerAverage)entity).OBSessionSanctionNo = viewModel.LeagueSanctionNumber;

                                            break;
                                        }
                                    case "0604":
                                        {
                                            // Member Id (01 - bowlerId)
                                            memberId = transmitValue;
                                            break;
                                        }
                                    // Pins, games and average are converted from text with the
                                    // GetInt and GetShort helpers.
                                    case "0610":
                                        {
                                            // Pins
                                            ((BowlerAverage)entity).Pins = transmitValue.GetInt();
                                            break;
                                        }
                                    case "0612":
                                        {
                                            // Games
                                            ((BowlerAverage)entity).Games = transmitValue.GetShort();
                                            break;
                                        }
                                    case "0614":
                                        {
                                            // Average
                                            ((BowlerAverage)entity).Average = transmitValue.GetShort();
                                            break;
                                        }
                                    // The game format value in the file is ignored and set to the
                                    // American ten-pin code.
                                    case "0621":
                                        {
                                            // Game Format
                                            ((BowlerAverage)entity).GameFormat =
                                                GameFormat.AmericanTenPin.Code.ToString();
                                            break;
                                        }
                                }

                                break;
                            }
                        case "0700":
                            {
                                var addMembership = true;
                                // With memberships switched off, every line of this group is
                                // ignored.
                                if (viewModel.ImportMemberships)
                                {
                                    switch (readControl)
                                    {
                                        // The header creates a membership entity, but because
                                        // addMembership stays true it is also passed to
                                        // ProcessPerson, and entity then takes the processed
                                        // result.
                                        case "0700":
                                            {
                                                entity = new BowlerMembership();
                                                ((BowlerMembership)entity).OBSessionId = leagueId.GetLong();
                                                itemKey = transmitValue;
                                                objectType = (long)ObjectType.BowlerAverage;
                                                break;
                                            }
                                        // The member id is recorded for the map entry, and the
                                        // line is still passed to the person builder.
                                        case "0704":
                                            {
                                                // Member Id (Don't set bowlerId)
                                                systemOfRecordId = 0;
                                                memberId = transmitValue;
                                                break;
                                            }
                                        case "0706":
                                            {
                                                // Whole Name find/or create
                                                break;
                                            }
                                        // These four reserve-related codes clear addMembership, so
                                        // they are the only lines in this group not passed to the
                                        // person builder.
                                        case "0750":
                                            {
                                                // register
                                                addMembership = false;
                                                break;
                                            }
                                        case "0726":
                                            {
                                                //BowlerId of the Reserve
                                                addMembership = false;
                                                break;
                                            }
                                        case "0728":
                                            {
                                                //Membership Id of the Reserve
                                                addMembership = false;
                                                break;
                                            }
                                        case "0752":
                                            {
                                                //National Id of the Reserve
                                                addMembership = false;
                                                break;
                                            }
                                    }

                                    if (addMembership)
                                    {
                                        personProcessedEntity = _processingService.ProcessPerson(readControl, transmitValue, personProcessedEntity);
                                        entity = personProcessedEntity.Entity;
                                    }
                                }

                                break;
                            }
                        case "1000":
                            {
                                // savePerson decides whether the line goes to ProcessPerson; lines
                                // that set it false are either handled here or dropped.
                                var savePerson = true;
                                string[] splitRowData;
                                string suffix = null;
                                string prefix = null;
                                switch (readControl)
                                {
                                    // The person header is not sent to the processor. It starts a
                                    // new Person, uses its value as both key and member id, and
                                    // opens a fresh set of change flags for this person.
                                    case "1000":
                                        {
                                            savePerson = false;
                                            entity = new Person();
                                            itemKey = transmitValue; // this is a nation_pty_id, must add on send. Must remove prefix from nation_p_id
                                            memberId = transmitValue;
                                            objectType = (long)ObjectType.Person;
                                            importLeaguePersonChanges = new ImportLeaguePersonChanges();
                                            break;
                                        }
                                    // A value such as "A-3" is split at the hyphen into prefix "A"
                                    // and suffix "3"; both are fed in after the switch, because
                                    // this line itself is not processed.
                                    case "1003":
                                        {
                                            //this is special case
                                            //transmitValue is the lineage, splitRowData has the Id Generation Suffix
                                            savePerson = false;
                                            splitRowData = transmitValue.Split(Convert.ToChar("-"));
                                            prefix = splitRowData[0];
                                            suffix = splitRowData[1];

                                            importLeaguePersonChanges.PrefixSuffix = true;
                                            break;
                                        }
                                    // Each recognised person field raises its own change flag and
                                    // is then passed to ProcessPerson as read.
                                    case "1004":
                                        {
                                            importLeaguePersonChanges.SocialSecurityNumber = true;
                                            break;
                                        }
                                    case "1008":
                                        {
                                            importLeaguePersonChanges.LastName = true;
                                            break;
                                        }
                                    case "1010":
                                        {
                                            importLeaguePersonChanges.FirstName = true;
                                            break;
                                        }
                                    case "1012":
                                        {
                                            importLeaguePersonChanges.MiddleInit = true;
                                            break;
                                        }
                                    case "1014":
                                        {
                                            importLeaguePersonChanges.Lineage = true;
                                            break;

                                        }
                                    case "1016":
                                        {
                                            importLeaguePersonChanges.Address1 = true;
                                            break;
                                        }
                                    case "1018":
                                        {
                                            importLeaguePersonChanges.Address2 = true;
                                            break;
                                        }
                                    case "1020":
                                        {
                                            importLeaguePersonChanges.City = true;
                                            break;
                                        }
                                    case "1022":
                                        {
                                            importLeaguePersonChanges.State = true;
                                            break;
                                        }
                                    case "1024":
                                        {
                                            importLeaguePersonChanges.ZipCode = true;
                                            break;
                                        }
                                    case "1026":
                                        {
                                            importLeaguePersonChanges.Country = true;
                                            break;
                                        }
                                    case "1028":
                                        {
                                            importLeaguePersonChanges.EveningPhone = true;
                                            break;
                                        }
                                    case "1030":
                                        {
                                            importLeaguePersonChanges.DaytimePhone = true;
                                            break;
                                        }
                                    case "1032":
                                        {
                                            importLeaguePersonChanges.Birtdate = true;
                                            break;
                                        }
                                    case "1034":
                                        {
                                            // A non-empty gender is cut to its upper-cased first
                                            // letter, so "female" becomes "F"; an empty value
                                            // raises no flag but is still passed on.
                                            if (transmitValue.Length > 0)
                                            {
                                                transmitValue = transmitValue.ToUpper().Substring(0, 1);
                                                importLeaguePersonChanges.Gender = true;
                                            }

                                            break;
                                        }
                                    case "1038":
                                        {
                                            importLeaguePersonChanges.ExcludeMailings = true;
                                            break;
                                        }
                                    // This code is passed to the person builder without raising
                                    // any change flag.
                                    case "1044":
                                        {
                                            break;
                                        }
                                    // Person lines with any other code are neither flagged nor
                                    // processed.
                                    default:
                                        {
                                            savePerson = false;
                                            break;
                                        }
                                }
                                // entity is replaced by the processed person after each field, so
                                // whatever is flushed next is the latest built Person.
                                if (savePerson)
                                {
                                    personProcessedEntity = _processingService.ProcessPerson(readControl, transmitValue, personProcessedEntity);
                                    entity = personProcessedEntity.Entity;
                                }
                                else
                                {
                                    //add the prefix and suffix to the person here, because you are waiting for the split
                                    if (prefix != null && suffix != null)
                                    {
                                        // The split parts are fed in as 1002 and 1006 codes, and
                                        // the suffix counter then starts from the national id
                                        // suffix that resulted.
                                        personProcessedEntity = _processingService.ProcessPerson("1002", prefix, personProcessedEntity);
                                        personProcessedEntity = _processingService.ProcessPerson("1006", suffix, personProcessedEntity);
                                        personProcessedEntity.TypeSafeEntity.SuffixCounter = personProcessedEntity.TypeSafeEntity.NationalIDSuffix;
                                    }
                                }
                                break;
                            }
                    }
                }
            }

            // After a complete pass the method returns 0; the saved league's id is left in
            // viewModel.LeagueId, and the queued groups are in viewModel.ImportLeagueHelperQueue.
            return 0;
        }

        /// <summary>
        ///     This method gets the membership organization.
        /// </summary>
        /// <returns></returns>
        private string GetMemberOrganization()
        {
            var member = string.Empty;
            // The association is fetched through ServiceLocator here instead of the injected
            // service.
            var service = ServiceLocator.Retrieve<ILocalAssociationService>();
            var localAssociation = service.GetAssociation();

            // Organization lookups are matched by code, and the chosen entry's Name is returned.
            var memberOrganizationTypes = _lookupService.GetOrganizations(string.Empty);
            // The checks run in a fixed order, so when more than one flag is set the last match
            // wins, with YABA first, then WIBC, then FENROVAN, then ABC.
            if (localAssociation.IsABC)
            {
                var abcOlg = memberOrganizationTypes.FirstOrDefault(o => o.Code == "D");
                if (abcOlg != null)
                {
                    member = abcOlg.Name;
                }
            }

            if (localAssociation.IsFENROVAN)
            {
                var fenrovan = memberOrganizationTypes.FirstOrDefault(o => o.Code == "U");
                if (fenrovan != null)
                {
                    member = fenrovan.Name;
                }
            }

            if (localAssociation.IsWIBC)
            {
                var wibc = memberOrganizationTypes.FirstOrDefault(o => o.Code == "E");
                if (wibc != null)
                {
                    member = wibc.Name;
                }
            }

            if (localAssociation.IsYABA)
            {
                var yaba = memberOrganizationTypes.FirstOrDefault(o => o.Code == "F");
                if (yaba != null)
                {
                    member = yaba.Name;
                }
            }

            // An empty string comes back when no association flag is set or when no lookup entry
            // has the matching code.
            return member;
        }
    }
}
