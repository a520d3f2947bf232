/*
 * Saves imported entities one at a time. Each entity is routed by its runtime type to a matching
 * save path. Any failure becomes a formatted log entry, a ValidationMessage on the entity and an
 * error on the returned SaveResponse. SaveEntity goes through the service layer, or through
 * EntityRelationsOverride for four bowler and officer types. SaveEntityProvider writes through the
 * providers and returns the saved entity as Payload on success. Both run DataValidator.Validate
 * first and share the _lineNumber field with the error formatters, so a call without a line number
 * reports the number from the previous call. ProcessMidSeasonBowlerAverageUpdate and
 * ProcessBowlingYear rewrite youth BowlerAverage and OBSession records.
 */
using System;
using System.Text;
using System.Linq;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration.Logs;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Validation;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Holds state between calls: the last reported line number and the error-count callback. Both
    /// outlive the call that set them, so one instance carries them from record to record.
    /// </summary>
    public class ImportSaveService : BaseService, IImportSaveService
    {
        /// <summary>
        /// Serializes the failing entity into the error and warning text, so each log entry shows
        /// the full object that was rejected.
        /// </summary>
        private readonly IJSONService _jsonService;
        /// <summary>
        /// SaveEntity saves through the service fields in this group. SaveEntityProvider uses only
        /// two of them: _zipCodeService, because there is no zip code provider field, and
        /// _rosterParticipantService, for its Exists lookup.
        /// </summary>
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IOBParticipantService _obParticipantService;
        private readonly IOBSessionService _obSessionService;
        private readonly ILeagueOfficerService _obOfficerService;
        private readonly IPersonService _personService;
        private readonly IMembershipProductService _membershipProductService;
        private readonly IAchievementService _achievementService;
        private readonly IAwardService _awardService;
        private readonly ICenterService _centerService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly ITournamentSessionService _tournamentSessionService;
        private readonly IZipCodeService _zipCodeService;
        private readonly ITrnEventService _eventService;
        private readonly ITrnDivisionService _divisionService;
        private readonly ITrnSquadService _squadService;
        private readonly ITrnIncludedEventService _includedEventService;
        private readonly ITrnDivisionPrizeService _divisionPrizeService;
        private readonly ITrnIndividualPrizeService _individualPrizeService;
        private readonly ITrnEntryService _entryService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;
        private readonly ITrnCheckService _checkService;
        private readonly ITrnEntryAcctTransactionService _entryAcctTransactionService;
        private readonly ILeagueService _leagueService;
        private readonly IOrganizedBowlingService _organizedBowlingService;

        /// <summary>
        /// SaveEntityProvider calls these provider fields directly. In SaveEntity,
        /// EntityRelationsOverride also receives the officer, bowler average, membership and
        /// achievement providers.
        /// </summary>
        private readonly IBowlerAverageProvider _bowlerAverageProvider;
        private readonly IBowlerMembershipProvider _bowlerMembershipProvider;
        private readonly IBowlerAchievementProvider _bowlerAchievementProvider;
        private readonly IOBParticipantProvider _obParticipantProvider;
        private readonly IOBSessionProvider _obSessionProvider;
        private readonly IOBOfficerProvider _obOfficerProvider;
        private readonly IPersonProvider _personProvider;
        private readonly IMembershipProductProvider _membershipProductProvider;
        private readonly IAchievementProvider _achievementProvider;
        private readonly IAwardProvider _awardProvider;
        private readonly ICenterProvider _centerProvider;
        private readonly ILocalAssociationProvider _localAssociationProvider;
        private readonly ITrnEventProvider _eventProvider;
        private readonly ITrnDivisionProvider _divisionProvider;
        private readonly ITrnSquadProvider _squadProvider;
        private readonly ITrnIncludedEventProvider _includedEventProvider;
        private readonly ITrnDivisionPrizeProvider _divisionPrizeProvider;
        private readonly ITrnIndividualPrizeProvider _individualPrizeProvider;
        private readonly ITrnEntryProvider _entryProvider;
        private readonly ITrnRosterParticipantProvider _rosterParticipantProvider;
        private readonly ITrnTeamProvider _teamProvider;
        private readonly ITrnTeamParticipantProvider _teamParticipantProvider;
        private readonly ITrnIndividualGameScoreProvider _individualGameScoreProvider;
        private readonly ITrnCheckProvider _checkProvider;
        private readonly ITrnEntryAcctTransactionProvider _entryAcctTransactionProvider;
        private readonly ILeagueProvider _leagueProvider;
        private readonly IOrganizedBowlingProvider _organizedBowlingProvider;
        /// <summary>
        /// Passed to the base class and, in SaveEntity, to every EntityRelationsOverride.SaveEntity
        /// call.
        /// </summary>
        private readonly IConfiguration _config;
        /// <summary>
        /// Line number of the record being saved, used only in message text. It stays 0 until a
        /// caller supplies one, and keeps its last value when later calls pass none.
        /// </summary>
        private int _lineNumber;

        /// <summary>
        /// Callback set through SaveEntity and invoked with 1 for each failure formatted by the
        /// four-argument CreateErrorMessageIfNeeded. Once set, it is never cleared by this class.
        /// </summary>
        private Action<int> IncrementErrorCount;

        /// <summary>
        /// Stores every dependency and then sets SkipValidation on the service fields. The services
        /// are then left to save without their own checks, and DataValidator.Validate in the save
        /// methods is the check run here. _organizedBowlingService is the only service field whose
        /// SkipValidation is not set.
        /// </summary>
        public ImportSaveService(IConfiguration config, IJSONService jsonService, IBowlerAverageService bowlerAverageService, IBowlerMembershipService bowlerMembershipService, IBowlerAchievementService bowlerAchievementService, IOBParticipantService obParticipantService, IOBSessionService obSessionService, ILeagueOfficerService obOfficerService, IPersonService personService, IMembershipProductService membershipProductService, IAchievementService achievementService, IAwardService awardService, ICenterService centerService, ILocalAssociationService localAssociationService, ITournamentSessionService tournamentSessionService, IZipCodeService zipCodeService, ITrnEventService eventService, ITrnDivisionService divisionService, ITrnSquadService squadService, ITrnIncludedEventService includedEventService, ITrnDivisionPrizeService divisionPrizeService, ITrnIndividualPrizeService individualPrizeService, ITrnEntryService entryService, ITrnRosterParticipantService rosterParticipantService, ITrnTeamService teamService, ITrnTeamParticipantService teamParticipantService, ITrnIndividualGameScoreService individualGameScoreService, ITrnCheckService checkService, ITrnEntryAcctTransactionService entryAcctTransactionService, ILeagueService leagueService, IOrganizedBowlingService organizedBowlingService, IBowlerAverageProvider bowlerAverageProvider, IBowlerMembershipProvider bowlerMembershipProvider, IBowlerAchievementProvider bowlerAchievementProvider, IOBParticipantProvider obParticipantProvider, IOBSessionProvider obSessionProvider, IOBOfficerProvider obOfficerProvider, IPersonProvider personProvider, IMembershipProductProvider membershipProductProvider, IAchievementProvider achievementProvider, IAwardProvider awardProvider, ICenterProvider centerProvider, ILocalAssociationProvider localAssociationProvider, ITrnEventProvider eventProvider, ITrnDivisionProvider divisionProvider, ITrnSquadProvider squadProvider, ITrnIncludedEventProvider includedEventProvider, ITrnDivisionPrizeProvider divisionPrizeProvider, ITrnIndividualPrizeProvider individualPrizeProvider, ITrnEntryProvider entryProvider, ITrnRosterParticipantProvider rosterParticipantProvider, ITrnTeamProvider teamProvider, ITrnTeamParticipantProvider teamParticipantProvider, ITrnIndividualGameScoreProvider individualGameScoreProvider, ITrnCheckProvider checkProvider, ITrnEntryAcctTransactionProvider entryAcctTransactionProvider, ILeagueProvider leagueProvider, IOrganizedBowlingProvider organizedBowlingProvider)
                                : base(config)
        {
            _jsonService = jsonService;
            _config = config;

            _bowlerAverageService = bowlerAverageService;
            _bowlerMembershipService = bowlerMembershipService;
            _bowlerAchievementService = bowlerAchievementService;
            _obParticipantService = obParticipantService;
            _obSessionService = obSessionService;
            _obOfficerService = obOfficerService;
            _personService = personService;
            _membershipProductService = membershipProductService;
            _achievementService = achievementService;
            _awardService = awardService;
            _centerService = centerService;
            _localAssociationService = localAssociationService;
            _tournamentSessionService = tournamentSessionService;
            _zipCodeService = zipCodeService;
            _eventService = eventService;
            _divisionService = divisionService;
            _squadService = squadService;
            _includedEventService = includedEventService;
            _divisionPrizeService = divisionPrizeService;
            _individualPrizeService = individualPrizeService;
            _entryService = entryService;
            _rosterParticipantService = rosterParticipantService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _individualGameScoreService = individualGameScoreService;
            _checkService = checkService;
            _entryAcctTransactionService = entryAcctTransactionService;
            _leagueService = leagueService;
            _organizedBowlingService = organizedBowlingService;

            _bowlerAverageProvider = bowlerAverageProvider;
            _bowlerMembershipProvider = bowlerMembershipProvider;
            _bowlerAchievementProvider = bowlerAchievementProvider;
            _obParticipantProvider = obParticipantProvider;
            _obSessionProvider = obSessionProvider;
            _obOfficerProvider = obOfficerProvider;
            _personProvider = personProvider;
            _membershipProductProvider = membershipProductProvider;
            _achievementProvider = achievementProvider;
            _awardProvider = awardProvider;
            _centerProvider = centerProvider;
            _localAssociationProvider = localAssociationProvider;
            _eventProvider = eventProvider;
            _divisionProvider = divisionProvider;
            _squadProvider = squadProvider;
            _includedEventProvider = includedEventProvider;
            _divisionPrizeProvider = divisionPrizeProvider;
            _individualPrizeProvider = individualPrizeProvider;
            _entryProvider = entryProvider;
            _rosterParticipantProvider = rosterParticipantProvider;
            _teamProvider = teamProvider;
            _teamParticipantProvider = teamParticipantProvider;
            _individualGameScoreProvider = individualGameScoreProvider;
            _checkProvider = checkProvider;
            _entryAcctTransactionProvider = entryAcctTransactionProvider;
            _leagueProvider = leagueProvider;
            _organizedBowlingProvider = organizedBowlingProvider;

            //NOTE: Hard override to speed up import. Data bulk imported is assumed to always be valid.
            //For errors in imported data, we will rely on server side logs, error messages, and updated POST error reports in the UI  - 06.20.19

            _bowlerAverageService.SkipValidation = true;
            _bowlerMembershipService.SkipValidation = true;
            _bowlerAchievementService.SkipValidation = true;
            _obParticipantService.SkipValidation = true;
            _obSessionService.SkipValidation = true;
            _obOfficerService.SkipValidation = true;
            _personService.SkipValidation = true;
            _membershipProductService.SkipValidation = true;
            _achievementService.SkipValidation = true;
            _awardService.SkipValidation = true;
            _centerService.SkipValidation = true;
            _localAssociationService.SkipValidation = true;
            _tournamentSessionService.SkipValidation = true;
            _zipCodeService.SkipValidation = true;
            _eventService.SkipValidation = true;
            _divisionService.SkipValidation = true;
            _squadService.SkipValidation = true;
            _includedEventService.SkipValidation = true;
            _divisionPrizeService.SkipValidation = true;
            _individualPrizeService.SkipValidation = true;
            _entryService.SkipValidation = true;
            _rosterParticipantService.SkipValidation = true;
            _teamService.SkipValidation = true;
            _teamParticipantService.SkipValidation = true;
            _individualGameScoreService.SkipValidation = true;
            _checkService.SkipValidation = true;
            _entryAcctTransactionService.SkipValidation = true;
            _leagueService.SkipValidation = true;
        }

        /// <summary>
        /// Validates the entity, then tests it against each supported type in turn. Each matching
        /// branch replaces the response with the one from its save call and passes it to
        /// CreateErrorMessageIfNeeded. Most checks are independent ifs, so an entity that matches
        /// more than one of them is saved once per match, and the last response is the one
        /// returned.
        /// </summary>
        public SaveResponse SaveEntity(EntityBase entity, int? lineNumber = null, PackageReceived packageReceived = null, Action<int> incrementErrorCount = null)
        {
            // A null argument keeps any callback stored by an earlier call instead of clearing it.
            if (incrementErrorCount != null)
            {
                IncrementErrorCount = incrementErrorCount;
            }

            var response = new SaveResponse();

            // Without a lineNumber, messages reuse the number from the previous call. Callers that
            // leave it out get the last record's line in their errors.
            if (lineNumber.HasValue)
            {
                _lineNumber = lineNumber.Value;
            }

            //Validate if everything is alright first before saving
            var errors = DataValidator.Validate(entity);
            // Any validation error stops the save before the try block. The response already
            // carries "failed to save." before the details are formatted.
            if (errors.Any())
            {
                //Send this to import error list then save pass if everything is good
                response.AddErrorMessage("failed to save.");

                // The return inside the loop ends the method on the first error. Only that error's
                // property and message reach the log, even when several were found.
                foreach (var item in errors)
                {
                    var message = $"Property: {item.Property} Error: {item.Message}";
                    // CreateErrorMessageIfNeeded formats and logs only when the response is
                    // unsuccessful. The AddErrorMessage call above is what this step relies on.
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, message);
                    return response;
                }
            }

            // An exception from any save is caught below and turned into a failed response, so the
            // caller gets a SaveResponse rather than the exception.
            try
            {
                //*********LOW LEVEL ENTITIES************
                if (entity is LocalAssociation)
                {
                    // The response created at the top is replaced here. From this point, the
                    // service's result decides whether an error is reported.
                    response = _localAssociationService.Save(entity as LocalAssociation);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save local association.");
                }

                if (entity is Center)
                {
                    response = _centerService.Save(entity as Center);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save center.");
                }

                if (entity is OrganizedBowling)
                {
                    response = _organizedBowlingService.Save(entity as OrganizedBowling);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, $"Data failed to save organized bowling {entity.Id}:");
                }

                // Tournament, League and OBSession form one else-if chain, so at most one of these
                // three saves runs. Tournament is tested first, then League.
                if (entity is Entities.Tournament)
                {
                    response = _tournamentSessionService.Save(entity as Entities.Tournament);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, $"Data failed to save tournament {entity.Id}:");
                }
                else if (entity is League)
                {
                    response = _leagueService.Save(entity as League);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save league.");
                }
                else if (entity is OBSession)
                {
                    response = _obSessionService.Save(entity as OBSession);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save session.");
                }

                if (entity is OBOfficer)
                {
                    // EntityRelationsOverride.SaveEntity receives the provider, the current
                    // response, the failure text, the stored line number and the configuration.
                    // Its returned response is the one checked next.
                    response = EntityRelationsOverride.SaveEntity(entity as OBOfficer, _obOfficerProvider, response, "failed to save officer.", _lineNumber, _config);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save officer.");
                }

                if (entity is BowlerAverage)
                {
                    // A direct cast is used because the type test above has already passed. The
                    // typed value is needed for PersonId and OBSessionId in the next step.
                    var bowlerAverage = (BowlerAverage)entity;
                    response = EntityRelationsOverride.SaveEntity(bowlerAverage, _bowlerAverageProvider, response, "failed to save bowler average.", _lineNumber, _config);

                    // After the average is stored, the person's primary average is recalculated
                    // for that session. A null OBSessionId is passed as 0. AddResponse merges the
                    // result into the save response, so a failure in either step shows up in the
                    // single error check that follows.
                    response.AddResponse(_bowlerAverageService.UpdatePrimaryAverageForImport(bowlerAverage.PersonId, bowlerAverage.OBSessionId ?? 0, null));

                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save bowler average.");
                }

                if (entity is BowlerMembership)
                {
                    response = EntityRelationsOverride.SaveEntity(entity as BowlerMembership, _bowlerMembershipProvider, response, "failed to save bowler membership.", _lineNumber, _config);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save bowler membership.");
                }

                if (entity is OBParticipant)
                {
                    response = _obParticipantService.Save(entity as OBParticipant);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save participant.");
                }

                if (entity is BowlerAchievement)
                {
                    response = EntityRelationsOverride.SaveEntity(entity as BowlerAchievement, _bowlerAchievementProvider, response, "failed to save bowler achievement.", _lineNumber, _config);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save bowler achievement.");
                }

                //********LOW LEVEL END *****

                if (entity is Person)
                {
                    // Person is saved after the lower-level entities above, under the same
                    // one-branch-per-type pattern.
                    response = _personService.Save(entity as Person);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save person.");
                }

                if (entity is Award)
                {
                    response = _awardService.Save(entity as Award);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save award.");
                }

                if (entity is Achievement)
                {
                    response = _achievementService.Save(entity as Achievement);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save achievement.");
                }

                if (entity is MembershipProduct)
                {
                    response = _membershipProductService.Save(entity as MembershipProduct);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save memebership product.");
                }

                if (entity is ZipCode)
                {
                    response = _zipCodeService.Save(entity as ZipCode);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save zip code.");
                }

                // Tournament types are dispatched the same way as the others: one service Save per
                // matched type, followed by the shared error check.
                if (entity is TrnEvent)
                {
                    response = _eventService.Save(entity as TrnEvent);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save event.");
                }

                if (entity is TrnDivision)
                {
                    response = _divisionService.Save(entity as TrnDivision);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save event.");
                }

                if (entity is TrnSquad)
                {
                    response = _squadService.Save(entity as TrnSquad);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save squad.");
                }

                if (entity is TrnIncludedEvent)
                {
                    response = _includedEventService.Save(entity as TrnIncludedEvent);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save included event.");
                }

                if (entity is TrnDivisionPrize)
                {
                    response = _divisionPrizeService.Save(entity as TrnDivisionPrize);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save division prizes.");
                }

                if (entity is TrnEntry)
                {
                    response = _entryService.Save(entity as TrnEntry);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save tournament entry.");
                }

                if (entity is TrnRosterParticipant)
                {
                    response = _rosterParticipantService.Save(entity as TrnRosterParticipant);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save roster participant.");
                }

                if (entity is TrnTeam)
                {
                    response = _teamService.Save(entity as TrnTeam);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save team.");
                }

                if (entity is TrnTeamParticipant)
                {
                    var teamParticipant = (TrnTeamParticipant)entity;
                    // The substituted roster participant is looked up before the save. If it is
                    // not found, a warning is added to the entity and SubstitutedId is cleared to
                    // null. The team participant is then saved without that reference instead of
                    // failing.
                    if (!_rosterParticipantService.Exists(teamParticipant.SubstitutedId))
                    {
                        // This warning uses the lineNumber argument, not _lineNumber. When the
                        // caller passes no line number, the nullable interpolates as an empty
                        // string.
                        ValidationMessageListHelper.AddWarning(teamParticipant.ValidationMessages, $"A substituted bowler was not found - ID: {teamParticipant.SubstitutedId} - {lineNumber}");
                        teamParticipant.SubstitutedId = null;
                    }

                    response = _teamParticipantService.Save(entity as TrnTeamParticipant);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save team participant.");
                }

                if (entity is TrnEntryAcctTransaction)
                {
                    response = _entryAcctTransactionService.Save(entity as TrnEntryAcctTransaction);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save account transaction.");
                }

                if (entity is TrnIndividualGameScore)
                {
                    response = _individualGameScoreService.Save(entity as TrnIndividualGameScore);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save game score.");
                }

                if (entity is TrnIndividualPrize)
                {
                    response = _individualPrizeService.Save(entity as TrnIndividualPrize);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save individual prize.");
                }

                if (entity is TrnCheck)
                {
                    response = _checkService.Save(entity as TrnCheck);
                    CreateErrorMessageIfNeeded(packageReceived, response, entity, "failed to save tournament check.");
                }
            }
            catch (Exception ex)
            {
                // The exception's ToString output, including its stack trace, becomes the logged
                // message. The method returns at once, so no further type branches run.
                response.AddErrorMessage("failed to save.");
                CreateErrorMessageIfNeeded(packageReceived, response, entity, ex.ToString());
                return response;
            }

            return response;
        }

        /// <summary>
        /// Called after every save attempt, whether or not it succeeded. On failure it builds a
        /// block containing the line number, the package's file name and sequence number when a
        /// package is given, the response's ErrorMessage and the entity's JSON. That block is
        /// written to the import log, added to the entity's ValidationMessages and appended to the
        /// response's errors. On success it only decorates existing warnings.
        /// </summary>
        private void CreateErrorMessageIfNeeded(PackageReceived packageReceived, SaveResponse response, EntityBase entity, string message)
        {
            if (!response.IsSuccessful)
            {
                var stringBuilder = new StringBuilder();
                // Blank lines at the start and end keep consecutive entries apart in the shared
                // import log.
                stringBuilder.AppendLine("");
                if (packageReceived != null)
                {
                    // FileName and SequenceNo are read only when a package was passed. Without
                    // one, the header shows just the line number and message.
                    stringBuilder.AppendLine($"Error on line {_lineNumber} Filename: {packageReceived.FileName} Sequence No: {packageReceived.SequenceNo} Message: {message}.");
                }
                else
                {
                    stringBuilder.AppendLine($"Error on line {_lineNumber} - Message: {message}.");
                }

                stringBuilder.AppendLine(response.ErrorMessage);
                stringBuilder.AppendLine("Object JSON:");
                stringBuilder.AppendLine(_jsonService.SerializeObject(entity));
                stringBuilder.AppendLine("");
                // The parameter is overwritten with the full block, so the log, the
                // ValidationMessage and the response all carry the same complete text.
                message = stringBuilder.ToString();

                //This is the only place that adds to this file because this logging occurs too many times
                NDCImportLogger.LogError(message);

                var validationMessage = new ValidationMessage(message);
                entity.ValidationMessages.Add(validationMessage);
                // Adding the block to the response makes its ErrorMessage grow. A later call on
                // the same response will include this text again in its own block.
                response.AddErrorMessage(message);

                // Each formatted failure adds exactly 1, so the count follows the number of failed
                // checks, not the number of entities.
                if (IncrementErrorCount != null)
                {
                    //Need to call this due to how the UI loops through records
                    IncrementErrorCount(1);
                }
            }
            else
            {
                // Successful saves that carry validation warnings do not fail. Instead, each
                // warning message gets the builder's text appended: a line header followed by the
                // entity's JSON.
                if (response.HasValidationWarning)
                {
                    var stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine($"Warning - line {_lineNumber} Message: {""}");

                    // Only messages of type Warning are changed. Other message types in the
                    // collection are left as they are.
                    foreach (var errorMessage in response.ValidationMessages)
                    {
                        if (errorMessage.MessageType == ValidationIssueType.Warning)
                        {
                            stringBuilder.AppendLine("Object JSON:");
                            stringBuilder.AppendLine(_jsonService.SerializeObject(entity));
                            errorMessage.Message += stringBuilder.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same validation and type dispatch as SaveEntity, but calls each provider's Save
        /// directly and ignores its return value. The response therefore changes only through the
        /// validation step, the catch block and CreateErrorMessageIfNeeded. It does not take a
        /// package or an error-count callback.
        /// </summary>
        public SaveResponse SaveEntityProvider(EntityBase entity, int? lineNumber = null)
        {
            var response = new SaveResponse();

            // As in SaveEntity, a missing lineNumber leaves the previous value in _lineNumber for
            // the messages below.
            if (lineNumber.HasValue)
            {
                _lineNumber = lineNumber.Value;
            }

            //Validate if everything is alright first before saving
            var errors = DataValidator.Validate(entity);
            // On a validation error, the entity is not saved and the response returns with the
            // first error only, because the loop returns on its first pass.
            if (errors.Any())
            {
                //Send this to import error list then save pass if everything is good
                response.AddErrorMessage("failed to save.");
                foreach (var item in errors)
                {
                    var message = $"Property: {item.Property} Error: {item.Message}";
                    // This three-argument overload logs through Logger rather than the import
                    // logger, and never calls IncrementErrorCount.
                    CreateErrorMessageIfNeeded(response, entity, message);
                    return response;
                }
            }

            // A failure inside a provider surfaces only as an exception. Without the catch, an
            // error in any branch would escape to the caller.
            try
            {
                //*********LOW LEVEL ENTITIES************
                if (entity is LocalAssociation)
                {
                    _localAssociationProvider.Save(entity as LocalAssociation);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save local association.");
                }

                if (entity is Center)
                {
                    _centerProvider.Save(entity as Center);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save center.");
                }

                if (entity is OrganizedBowling)
                {
                    _organizedBowlingProvider.Save(entity as OrganizedBowling);
                    CreateErrorMessageIfNeeded(response, entity, $"Data failed to save organized bowling {entity.Id}:");
                }

                // Tournament, League and OBSession again form one else-if chain, with Tournament
                // tested first. A Tournament is passed to _obSessionProvider here.
                if (entity is Entities.Tournament)
                {
                    _obSessionProvider.Save(entity as Entities.Tournament);
                    CreateErrorMessageIfNeeded(response, entity, $"Data failed to save tournament {entity.Id}:");
                }
                else if (entity is League)
                {
                    _leagueProvider.Save(entity as League);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save league.");
                }
                else if (entity is OBSession)
                {
                    _obSessionProvider.Save(entity as OBSession);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save session.");
                }

                if (entity is OBOfficer)
                {
                    _obOfficerProvider.Save(entity as OBOfficer);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save officer.");
                }

                if (entity is BowlerAverage)
                {
                    // Unlike SaveEntity, this path does not call UpdatePrimaryAverageForImport
                    // after saving a bowler average, so primary averages are not recalculated
                    // here.
                    _bowlerAverageProvider.Save(entity as BowlerAverage);

                    CreateErrorMessageIfNeeded(response, entity, "failed to save bowler average.");
                }

                if (entity is BowlerMembership)
                {
                    _bowlerMembershipProvider.Save(entity as BowlerMembership);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save bowler membership.");
                }

                if (entity is OBParticipant)
                {
                    _obParticipantProvider.Save(entity as OBParticipant);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save participant.");
                }

                if (entity is BowlerAchievement)
                {
                    _bowlerAchievementProvider.Save(entity as BowlerAchievement);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save bowler achievement.");
                }

                //********LOW LEVEL END *****

                if (entity is Person)
                {
                    _personProvider.Save(entity as Person);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save person.");
                }

                if (entity is Award)
                {
                    _awardProvider.Save(entity as Award);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save award.");
                }

                if (entity is Achievement)
                {
                    _achievementProvider.Save(entity as Achievement);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save achievement.");
                }

                if (entity is MembershipProduct)
                {
                    _membershipProductProvider.Save(entity as MembershipProduct);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save memebership product.");
                }

                if (entity is ZipCode)
                {
                    // Zip codes go through the service even on this path, because the class has no
                    // zip code provider field.
                    _zipCodeService.Save(entity as ZipCode);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save zip code.");
                }

                if (entity is TrnEvent)
                {
                    // Each tournament type below follows the same pattern: one provider Save, then
                    // the shared check against the unchanged response.
                    _eventProvider.Save(entity as TrnEvent);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save event.");
                }

                if (entity is TrnDivision)
                {
                    _divisionProvider.Save(entity as TrnDivision);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save event.");
                }

                if (entity is TrnSquad)
                {
                    _squadProvider.Save(entity as TrnSquad);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save squad.");
                }

                if (entity is TrnIncludedEvent)
                {
                    _includedEventProvider.Save(entity as TrnIncludedEvent);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save included event.");
                }

                if (entity is TrnDivisionPrize)
                {
                    _divisionPrizeProvider.Save(entity as TrnDivisionPrize);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save division prizes.");
                }

                if (entity is TrnEntry)
                {
                    _entryProvider.Save(entity as TrnEntry);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save tournament entry.");
                }

                if (entity is TrnRosterParticipant)
                {
                    _rosterParticipantProvider.Save(entity as TrnRosterParticipant);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save roster participant.");
                }

                if (entity is TrnTeam)
                {
                    _teamProvider.Save(entity as TrnTeam);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save team.");
                }

                if (entity is TrnTeamParticipant)
                {
                    var teamParticipant = (TrnTeamParticipant)entity;
                    // The substitute lookup goes through the roster participant service, not a
                    // provider. A missing substitute is turned into a warning and a null
                    // SubstitutedId before the provider save.
                    if (!_rosterParticipantService.Exists(teamParticipant.SubstitutedId))
                    {
                        // This warning interpolates the lineNumber argument, so it shows nothing
                        // when the caller omitted the line number.
                        ValidationMessageListHelper.AddWarning(teamParticipant.ValidationMessages, $"A substituted bowler was not found - ID: {teamParticipant.SubstitutedId} - {lineNumber}");
                        teamParticipant.SubstitutedId = null;
                    }


                    _teamParticipantProvider.Save(entity as TrnTeamParticipant);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save team participant.");
                }

                if (entity is TrnEntryAcctTransaction)
                {
                    _entryAcctTransactionProvider.Save(entity as TrnEntryAcctTransaction);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save account transaction.");
                }

                if (entity is TrnIndividualGameScore)
                {
                    _individualGameScoreProvider.Save(entity as TrnIndividualGameScore);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save game score.");
                }

                if (entity is TrnIndividualPrize)
                {
                    _individualPrizeProvider.Save(entity as TrnIndividualPrize);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save individual prize.");
                }

                if (entity is TrnCheck)
                {
                    _checkProvider.Save(entity as TrnCheck);
                    CreateErrorMessageIfNeeded(response, entity, "failed to save tournament check.");
                }
                // The entity is returned as Payload only when no error was recorded. A failed
                // response carries no Payload.
                if (response.IsSuccessful)
                {
                    response.Payload = entity;
                }
            }
            catch (Exception ex)
            {
                response.AddErrorMessage("failed to save.");
                // Only ex.Message is recorded here, without the stack trace that SaveEntity logs
                // from ex.ToString.
                CreateErrorMessageIfNeeded(response, entity, ex.Message);
                return response;
            }

            return response;
        }

        /// <summary>
        /// Formats the same failure block as the four-argument overload, without the blank lines or
        /// package details. It writes two Logger.Error entries, the line number and then the block,
        /// and adds the block to both the entity and the response. Successful responses with
        /// warnings get the same JSON suffix on each Warning message.
        /// </summary>
        private void CreateErrorMessageIfNeeded(SaveResponse response, EntityBase entity, string message)
        {
            if (!response.IsSuccessful)
            {
                var stringBuilder = new StringBuilder();
                stringBuilder.AppendLine($"Error on line {_lineNumber} Message: {message}");
                // response.ErrorMessage already includes any earlier text added by
                // AddErrorMessage, such as "failed to save.", so that text appears under the
                // header.
                stringBuilder.AppendLine(response.ErrorMessage);
                stringBuilder.AppendLine("Object JSON:");
                stringBuilder.AppendLine(_jsonService.SerializeObject(entity));
                message = stringBuilder.ToString();

                var validationMessage = new ValidationMessage(message);
                entity.ValidationMessages.Add(validationMessage);
                response.AddErrorMessage(message);

                Logger.Error("Error at line number: " + _lineNumber);
                Logger.Error(stringBuilder.ToString());
            }
            else
            {
                // Applies only to successful responses. Warning messages are extended in place,
                // and nothing is logged for them.
                if (response.HasValidationWarning)
                {
                    var stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine($"Warning - line {_lineNumber} Message: {""}");

                    foreach (var errorMessage in response.ValidationMessages)
                    {
                        if (errorMessage.MessageType == ValidationIssueType.Warning)
                        {
                            stringBuilder.AppendLine("Object JSON:");
                            stringBuilder.AppendLine(_jsonService.SerializeObject(entity));
                            errorMessage.Message += stringBuilder.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Other entity types and non-youth averages are returned unchanged. For a youth average, a
        /// matching existing record is looked up. If one exists and the incoming record has
        /// strictly more games, the existing record takes the incoming Games, Pins and Average and
        /// is returned in place of the incoming entity. For example, an existing record with 30
        /// games and an incoming one with 45 yields the existing record updated to 45 games.
        /// </summary>
        public EntityBase ProcessMidSeasonBowlerAverageUpdate(EntityBase entity)
        {
            var bowlerAverage = entity as BowlerAverage;
            if (bowlerAverage == null)
            {
                return entity;
            }

            if (!bowlerAverage.IsYouth)
            {
                return entity;
            }

            var similarAverageFound = _bowlerAverageService.FindSimilarBowlerAverage(bowlerAverage);
            // The comparison is strictly greater. With equal game counts, or when no similar
            // record is found, the incoming entity is returned as is.
            if (similarAverageFound != null && bowlerAverage.Games > similarAverageFound.Games)
            {
                similarAverageFound.Games = bowlerAverage.Games;
                similarAverageFound.Pins = bowlerAverage.Pins;
                similarAverageFound.Average = bowlerAverage.Average;
                // The flag is cleared only on the record being returned. The incoming entity's
                // copy is not touched.
                similarAverageFound.XmitChangeFlag = false;
                return similarAverageFound;
            }

            return entity;

        }

        /// <summary>
        /// For a youth BowlerAverage or a youth OBSession, BowlingYear is lowered by one, and the
        /// same object is returned. Each call subtracts another year, so calling it twice moves the
        /// year back by two. A null BowlingYear stays null, because the arithmetic on the nullable
        /// short yields null.
        /// </summary>
        public EntityBase ProcessBowlingYear(EntityBase entity)
        {
            var bowlerAverage = entity as BowlerAverage;
            if (bowlerAverage != null && bowlerAverage.IsYouth)
            {
                // Subtracting 1 from a nullable short gives a nullable int, which is why the
                // result is cast back to short?.
                bowlerAverage.BowlingYear = (short?)(bowlerAverage.BowlingYear - 1);
                return bowlerAverage;
            }

            // This check is reached only when the entity is not a youth BowlerAverage, because
            // that case returns first.
            var obSession = entity as OBSession;
            if (obSession != null && obSession.IsYouth)
            {
                obSession.BowlingYear = (short?)(obSession.BowlingYear - 1);
                return obSession;
            }

            // All other entity types, and non-youth averages and sessions, are returned unchanged.
            return entity;
        }
    }
}
